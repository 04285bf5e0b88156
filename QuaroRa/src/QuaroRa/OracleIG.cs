/*
 * Wraps Oracle.DataAccess.Client so callers can work only with System.Data interfaces. Factory
 * methods return new connections, commands and adapters typed as IDbConnection, IDbCommand or
 * IDataAdapter. Setter methods take an interface, check that the object is of the Oracle type, and
 * cast it to set an Oracle-only property; otherwise they throw InvalidCastException. ConvertType
 * and ParseOracleType return OracleDbType values boxed as object, which SetOracleDbType casts
 * back, so callers never name the Oracle enum. The class has no access modifier and is therefore
 * internal to its assembly.
 */
using System;
using System.Data;
using System.Text;

using Ch.QuaroRa;
using Oracle.DataAccess.Client;

namespace Ch.QuaroRa
{
    /// <summary>
    /// This class helps to remove all Oracle references to other assembies and provides generic methodes 
    /// to Oracle equivalents to SqlClient Objects
    /// 
    /// In your code you should use System.Data.Common when possible 
    /// eg 
    ///     System.Data.Common.DbParameter param = cmd.PCommand.CreateParameter();
    /// 
    /// </summary>
    class OracleIG
    {
        #region Refactored code from Oracle.DataAccess

        #region OracleDataReader
        /// <summary>
        /// GetType().Equals demands the exact OracleDataReader type, so a subclass or another
        /// provider's reader throws InvalidCastException. A null reader throws
        /// NullReferenceException. The other GetType().Equals checks in this class behave the same
        /// way.
        /// </summary>
        public static void SetFechtSize(IDataReader DataReader, Int64 value)
        {
            if (DataReader.GetType().Equals( typeof( OracleDataReader ) ) )
            {
                ( (OracleDataReader) DataReader ).FetchSize = value;
            }
            else
                throw new InvalidCastException();
        }
        #endregion
        #region OracleCommand
        /// <summary>
        /// Command-level counterpart of the reader overload; the value is handed to
        /// OracleCommand.FetchSize unchanged.
        /// </summary>
        public static void SetFechtSize(IDbCommand cmd, Int64 value)
        {
            if (cmd.GetType().Equals(typeof(OracleCommand)))
            {
                ((OracleCommand)cmd).FetchSize = value;
            }
            else
                throw new InvalidCastException();
        }
        /// <summary>
        /// Sets InitialLONGFetchSize on the OracleCommand, passing the value through without any
        /// range check.
        /// </summary>
        public static void SetInitialLONGFetchSize(IDbCommand cmd, int value)
        {
            if ( cmd.GetType().Equals( typeof( OracleCommand ) ) )
            {
                ((OracleCommand)cmd).InitialLONGFetchSize = value;
            }
            else
                throw new InvalidCastException();
        }
        public static void SetInitialLOBFetchSize(IDbCommand cmd, int value)
        {
            if (cmd.GetType().Equals(typeof(OracleCommand)))
            {
                ((OracleCommand)cmd).InitialLOBFetchSize = value;
            }
            else
                throw new InvalidCastException();
        }
        /// <summary>
        /// BindByName switches the OracleCommand from binding parameters by position to binding
        /// them by name.
        /// </summary>
        public static void SetBindByName(IDbCommand cmd, bool value)
        {
            if (cmd.GetType().Equals(typeof(OracleCommand)))
            {
                ((OracleCommand)cmd).BindByName = value;
            }
            else
                throw new InvalidCastException();
        }
        #endregion
        #region OracleParameter
        /// <summary>
        /// value must hold an OracleDbType, such as the result of ConvertType or ParseOracleType. A
        /// value of another type, for example a string, makes the unboxing cast throw
        /// InvalidCastException.
        /// </summary>
        public static void SetOracleDbType(IDbDataParameter param, object value)
        {
            if (param.GetType().Equals(typeof(OracleParameter)))
            {
                ((OracleParameter)param).OracleDbType = (OracleDbType)value;
            }
            else
                throw new InvalidCastException();
        }
        /// <summary>
        /// Shortcut for SetOracleDbType with Varchar2 that needs no boxed value from the caller.
        /// </summary>
        public static void SetOracleDbTypeToVarchar2(IDbDataParameter param)
        {
            if (param.GetType().Equals(typeof(OracleParameter)))
            {
                ((OracleParameter)param).OracleDbType = OracleDbType.Varchar2;
            }
            else
                throw new InvalidCastException();
        }
        /// <summary>
        /// Size sets the maximum length used for variable-length parameters, for example a Varchar2
        /// output value.
        /// </summary>
        public static void SetSize(IDbDataParameter param, int value)
        {
            if (param.GetType().Equals(typeof(OracleParameter)))
            {
                ((OracleParameter)param).Size = value;
            }
            else
                throw new InvalidCastException();
        }
        /// <summary>
        /// Used to get parameter name for IDbParameter as System.Data doesn't know this method
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string GetParameterName(IDbDataParameter param)
        {
            // Works only on OracleParameter, so a parameter from another provider throws
            // InvalidCastException instead of returning a name.
            if (param.GetType().Equals(typeof(OracleParameter)))
            {
                return ((OracleParameter)param).ParameterName;
            }
            else
                throw new InvalidCastException();
        }
        #endregion
        #region OracleConnection
        public static IDbConnection GetOracleConnection(string pConnectionString)
        {
            // Each call creates a new, unopened OracleConnection; the caller owns it and must open
            // and dispose it.
            return (new OracleConnection(pConnectionString));
        }
        public static IDbConnection GetOracleConnection()
        {
            return (new OracleConnection());
        }
        #endregion
        #region OracleCommand
        public static IDbCommand GetOracleCommand(String cmdText)
        {
            // Creates the command without a connection, so a connection must be assigned before
            // the command runs.
            return (new OracleCommand(cmdText));
        }
        #endregion
        #region OracleDataAdapter
        public static IDataAdapter GetOracleDataAdapter(IDbCommand cmd)
        {
            if (cmd.GetType().Equals(typeof(OracleCommand)))
            {
                // The adapter uses the passed command as its SelectCommand and is not disposed
                // here; the caller owns it.
                return (new OracleDataAdapter((OracleCommand)cmd));
            }
            else
                throw new InvalidCastException();
        }
        #endregion
        #region Methods for OracleCommand (& Parameter) 
        public static IDataReader ExecuteReader(IDbCommand cmd)
        {
            if (cmd.GetType().Equals(typeof(OracleCommand)))
            {
                return (((OracleCommand)cmd).ExecuteReader());
            }
            else
                throw new InvalidCastException();
        }
        public static IDbDataParameter AddParameters(IDbCommand cmd, string name, object value)
        {
            if (cmd.GetType().Equals(typeof(OracleCommand)))
            {
                OracleCommand oCmd = ((OracleCommand)cmd);
                // Parameters.Add(name, value) creates an OracleParameter whose type is inferred
                // from value, adds it to the command and returns it.
                return oCmd.Parameters.Add(name, value);
            }
            else
                throw new InvalidCastException();
        }
        #endregion
        /// <summary>
        /// Creates the lib-specific OracleDataAdapter and use its Fill method.
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="dt"></param>
        public static void FillOracleDataAdapter(IDbCommand cmd, DataTable dt)
        {
            // Unlike most checks in this class, this one uses the is operator, so subclasses of
            // OracleCommand are accepted. The adapter is disposed after Fill, while the command
            // and the rows loaded into dt stay with the caller.
            if (cmd is OracleCommand)
            {
                using (OracleDataAdapter da = new OracleDataAdapter(((OracleCommand)cmd)))
                {
                    da.Fill(dt);
                }
            }
            else
                throw new InvalidCastException();
        }
        #endregion

        #region System.Data.SqlClient.SqlDBType <-> Oracle.DataAccess.Client.OracleDbType
        /// <summary>
        ///  Converts System.Data.SqlDbType to corresponding type in Oracle.DataAccess.Client
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        internal static System.Object ConvertType(System.Data.SqlDbType pType)
        {
            // Maps each listed SqlDbType to an OracleDbType boxed as object. Several inputs share
            // one target: Binary, Image, VarBinary and Variant all become Blob, and Float and Real
            // both become Double.
            switch (pType)
            {
                case System.Data.SqlDbType.BigInt: return OracleDbType.Int64;
                case System.Data.SqlDbType.Binary: return OracleDbType.Blob;
                case System.Data.SqlDbType.Bit: return OracleDbType.Byte;
                case System.Data.SqlDbType.Char: return OracleDbType.Char;
                case System.Data.SqlDbType.DateTime: return OracleDbType.Date;
                case System.Data.SqlDbType.Decimal: return OracleDbType.Decimal;
                case System.Data.SqlDbType.Float: return OracleDbType.Double;
                case System.Data.SqlDbType.Image: return OracleDbType.Blob;
                case System.Data.SqlDbType.Int: return OracleDbType.Int32;
                case System.Data.SqlDbType.Money: return OracleDbType.Decimal;
                case System.Data.SqlDbType.NChar: return OracleDbType.NChar;
                case System.Data.SqlDbType.NText: return OracleDbType.Long;
                case System.Data.SqlDbType.NVarChar: return OracleDbType.NVarchar2;
                case System.Data.SqlDbType.Real: return OracleDbType.Double;
                case System.Data.SqlDbType.SmallInt: return OracleDbType.Int16;
                case System.Data.SqlDbType.SmallDateTime: return OracleDbType.Date;
                case System.Data.SqlDbType.SmallMoney: return OracleDbType.Decimal;
                case System.Data.SqlDbType.Text: return OracleDbType.Long;
                case System.Data.SqlDbType.Timestamp: return OracleDbType.Raw;
                case System.Data.SqlDbType.TinyInt: return OracleDbType.Int16;
                case System.Data.SqlDbType.UniqueIdentifier: return OracleDbType.Raw;
                case System.Data.SqlDbType.VarBinary: return OracleDbType.Blob;
                case System.Data.SqlDbType.VarChar: return OracleDbType.Varchar2;
                case System.Data.SqlDbType.Variant: return OracleDbType.Blob;
                // Any SqlDbType not listed, for example Xml, is reported through LoggerIG.Fatal
                // and then mapped to Varchar2.
                default: LoggerIG.Fatal("StoredProcCallHelper", "SqlDbType not supported: " + pType.ToString()); return OracleDbType.Varchar2;
            }
        }
        /// <summary>
        /// Converts Oracle.DataAccess.Client.OracleDbType to corresponding type in System.Data.SqlClient
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        internal static System.Data.SqlDbType ConvertOracleType_TODO(Oracle.DataAccess.Client.OracleDbType pType)
        {
            // Maps a subset of OracleDbType values back to SqlDbType. It does not undo ConvertType
            // in every case: Float becomes Double on the way out and comes back as Decimal.
            switch (pType)
            {
                case OracleDbType.Int64: return System.Data.SqlDbType.BigInt;
                case OracleDbType.Blob: return System.Data.SqlDbType.Binary;
                case OracleDbType.Byte: return System.Data.SqlDbType.Bit;
                case OracleDbType.Char: return System.Data.SqlDbType.Char;
                case OracleDbType.Date: return System.Data.SqlDbType.DateTime;
                case OracleDbType.Decimal: return System.Data.SqlDbType.Decimal;
                case OracleDbType.Double: return System.Data.SqlDbType.Decimal;
                case OracleDbType.Int32: return System.Data.SqlDbType.Int;
                case OracleDbType.NChar: return System.Data.SqlDbType.NChar;
                case OracleDbType.Clob: return System.Data.SqlDbType.NText;
                case OracleDbType.NVarchar2: return System.Data.SqlDbType.NVarChar;
                case OracleDbType.Int16: return System.Data.SqlDbType.SmallInt;
                case OracleDbType.TimeStamp: return System.Data.SqlDbType.Timestamp;
                case OracleDbType.Raw: return System.Data.SqlDbType.UniqueIdentifier;
                case OracleDbType.Varchar2: return System.Data.SqlDbType.VarChar;
                // Unlisted types, such as Long (the target of Text and NText above) or RefCursor,
                // are reported through LoggerIG.Fatal and mapped to VarChar.
                default: LoggerIG.Fatal("StoredProcCallHelper", "OracleDbType not supported: " + pType.ToString()); return System.Data.SqlDbType.VarChar;
            }
        }
        #endregion

        #region internal helpers
        /// <summary>
        /// For CLOB type we have to perform some operations because of the PL-character
        /// Because of an UTF-16 surrogate pair, each NVarchar2 character is stored as one charachter (XMLTYPE) followed by '\0'
        /// E.g. example is PL-character & two '\0' characters
        /// </summary>
        /// <param name="pReader"></param>
        /// <param name="pCol"></param>
        /// <returns></returns>
        private static string GetCLobString(OracleDataReader pReader, int pCol)
        {
            string baseString = pReader.GetString(pCol);
            StringBuilder sb = new StringBuilder();
            // Keeps every character except a '\0' that directly follows a kept one, and clears the
            // flag after each skip. So "A\0B\0" becomes "AB", while "A\0\0" becomes "A\0", because
            // the second '\0' follows a skipped character and is kept.
            bool noAcceptNextChar = false;
            foreach (char textChar in baseString.ToCharArray())
            {
                if (noAcceptNextChar && textChar.Equals('\0'))
                {
                    noAcceptNextChar = false;
                    continue;
                }
                sb.Append(textChar);
                noAcceptNextChar = true;
            }
            return sb.ToString();
        }
        internal static object ParseOracleType( string pOracleDbType)
        {
            try
            {
                // Parsing ignores case, so "varchar2" and "VARCHAR2" both give
                // OracleDbType.Varchar2.
                OracleDbType result = (OracleDbType)Enum.Parse(typeof(OracleDbType), pOracleDbType, true);
                return result;
            }
            catch ( Exception error)
            {
                // Any parse failure, including a null or unknown name, is rethrown as a plain
                // Exception carrying the input and the original message; the original exception is
                // not attached as InnerException.
                throw new Exception(String.Format("OracleDbType: {0} could not be parsed.\n\n{1}", pOracleDbType, error.Message));
            }
        }
        #endregion

        #region Specific Accessors 
        /// <summary>
        /// used to add Output Direction Parameter of type SYS_REFCURSOR to a SELECT
        /// </summary>
        /// <param name="cmd"></param>
        public static void ParametersAddSysRefcursor(IDbCommand cmd)
        {
            if (cmd is OracleCommand)
            {
                // Adds an output parameter of type RefCursor named SYS_REFCURSOR through which the
                // statement can return a result set. Like FillOracleDataAdapter, this method uses
                // the is check.
                OracleParameter param = ((OracleCommand)cmd).Parameters.Add("SYS_REFCURSOR", OracleDbType.RefCursor);
                param.Direction = ParameterDirection.Output;
            }
            else
                throw new InvalidCastException();
        }
        #endregion

        public static bool CheckIfOracleConnection( IDbConnection connection)
        {
            // Returns false for null or for a connection from another provider, without throwing,
            // unlike the setters above.
            return ( connection is OracleConnection );
        }
    }
}
