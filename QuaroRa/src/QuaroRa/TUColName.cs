/*
 * Holds TUDummy, a nested IGColNameBase subclass with a table name and three column names, each
 * string equal to its field name.
 */
namespace Ch.QuaroRa
{
    public class TUColName
    {

        public TUColName() { }

        public class TUDummy : IGColNameBase
        {
            public string _TableName = "TUDummy"; /* db table name */

            public string TUKeyID = "TUKeyID";
            public string TU_Dummy = "TU_Dummy";
            public string rowid = "rowid";

        }
    }
}
