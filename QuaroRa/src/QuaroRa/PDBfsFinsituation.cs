/*
 * Holds the column names of BFS_FINSITUATION as public string fields of a nested PDColName class.
 * Each value is identical to its identifier, and _TableName gives the table name. The FI fields
 * sit between the BFS_OBJ_TYP/BFS_OBJ_VER pair and the MODUL, MANDANT and bookkeeping columns.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for BFS_FINSITUATION
        /// </summary>
        public class PDBfsFinsituation : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "BFS_FINSITUATION";

            public string FIN_ZUST_NR = "FIN_ZUST_NR";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            /// <summary>
            /// Some FI codes, such as FI10061, FI10071 and FI10091, are not declared here but in
            /// PDBfsGesundh, so their fields belong to that class.
            /// </summary>
            public string FI1000 = "FI1000";
            public string FI1001 = "FI1001";
            /// <summary>
            /// The FI fields are not in numeric order: FI10022 and FI10032 precede FI10021, and
            /// FI10031 appears only after FI1030. Look names up by field, not by position.
            /// </summary>
            public string FI10022 = "FI10022";
            public string FI10032 = "FI10032";
            public string FI10021 = "FI10021";
            public string FI10042 = "FI10042";
            public string FI10052 = "FI10052";
            public string FI10062 = "FI10062";
            public string FI10072 = "FI10072";
            public string FI10132 = "FI10132";
            public string FI10141 = "FI10141";
            public string FI1030 = "FI1030";
            public string FI10031 = "FI10031";
            public string FI10041 = "FI10041";
            public string FI10051 = "FI10051";
            public string FI10063 = "FI10063";
            public string FI10081 = "FI10081";
            public string FI10082 = "FI10082";
            public string FI10131 = "FI10131";
            public string FI10142 = "FI10142";
            public string FI10011 = "FI10011";
            /// <summary>
            /// FI1020 is followed by FI10211 to FI10232 in pairs, and the third members FI10213 and
            /// FI10223 come last.
            /// </summary>
            public string FI1020 = "FI1020";
            public string FI10211 = "FI10211";
            public string FI10212 = "FI10212";
            public string FI10221 = "FI10221";
            public string FI10222 = "FI10222";
            public string FI10231 = "FI10231";
            public string FI10232 = "FI10232";
            public string FI10213 = "FI10213";
            public string FI10223 = "FI10223";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDBfsFinsituation() : base() { }
        }

    }

}
