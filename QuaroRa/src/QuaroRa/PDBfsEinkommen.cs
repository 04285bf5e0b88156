/*
 * Gives the column names of BFS_EINKOMMEN as public string fields in a nested PDColName class.
 * EINK_ZUST_NR and the BFS_OBJ_TYP/BFS_OBJ_VER pair come first, then the EI12, EI13 and EI35
 * series, then MODUL, MANDANT, the mutation and entry columns and rowid. Every value is the field
 * identifier spelled out, and _TableName holds the table name and is not a column. The class only
 * stores strings and has no behaviour beyond its constructor.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for BFS_EINKOMMEN
        /// </summary>
        public class PDBfsEinkommen : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "BFS_EINKOMMEN";

            public string EINK_ZUST_NR = "EINK_ZUST_NR";
            /// <summary>
            /// BFS_OBJ_TYP and BFS_OBJ_VER hold the same text in PDBfsArbeit, PDBfsFinsituation,
            /// PDBfsGesundh and PDBfsWohnsitz.
            /// </summary>
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            public string EI1201 = "EI1201";
            public string EI1202 = "EI1202";
            public string EI1203 = "EI1203";
            public string EI1204 = "EI1204";
            /// <summary>
            /// From here most codes come in pairs ending in 1 and 2 (EI12051, EI12052), while
            /// EI1201 to EI1204 before them have no pair.
            /// </summary>
            public string EI12051 = "EI12051";
            public string EI12052 = "EI12052";
            public string EI12061 = "EI12061";
            public string EI12062 = "EI12062";
            public string EI12071 = "EI12071";
            public string EI12072 = "EI12072";
            public string EI12081 = "EI12081";
            public string EI12082 = "EI12082";
            public string EI12091 = "EI12091";
            public string EI12092 = "EI12092";
            public string EI12101 = "EI12101";
            public string EI12102 = "EI12102";
            public string EI12111 = "EI12111";
            public string EI12112 = "EI12112";
            public string EI12121 = "EI12121";
            public string EI12122 = "EI12122";
            public string EI12131 = "EI12131";
            public string EI12132 = "EI12132";
            public string EI12141 = "EI12141";
            public string EI12142 = "EI12142";
            public string EI12151 = "EI12151";
            public string EI12152 = "EI12152";
            public string EI12161 = "EI12161";
            public string EI12162 = "EI12162";
            public string EI12171 = "EI12171";
            public string EI12172 = "EI12172";
            public string EI12181 = "EI12181";
            public string EI12182 = "EI12182";
            /// <summary>
            /// The four-digit codes EI1220 to EI1223 and EI1230/EI1231 break the pairing. EI1224 is
            /// declared further down, after the EI13 fields, so declaration order does not follow
            /// the numbers.
            /// </summary>
            public string EI1220 = "EI1220";
            public string EI1221 = "EI1221";
            public string EI1222 = "EI1222";
            public string EI1223 = "EI1223";
            public string EI1230 = "EI1230";
            public string EI1231 = "EI1231";
            public string EI13011 = "EI13011";
            public string EI13012 = "EI13012";
            public string EI13021 = "EI13021";
            public string EI13022 = "EI13022";
            public string EI1303 = "EI1303";
            public string EI13041 = "EI13041";
            public string EI13042 = "EI13042";
            public string EI1224 = "EI1224";
            /// <summary>
            /// The EI35 codes skip numbers, for example EI35002 then EI35005, and EI35101 follows
            /// EI35020; only the numbers listed exist as fields.
            /// </summary>
            public string EI35002 = "EI35002";
            public string EI35005 = "EI35005";
            public string EI35006 = "EI35006";
            public string EI35007 = "EI35007";
            public string EI35008 = "EI35008";
            public string EI35009 = "EI35009";
            public string EI35010 = "EI35010";
            public string EI35012 = "EI35012";
            public string EI35014 = "EI35014";
            public string EI35017 = "EI35017";
            public string EI35018 = "EI35018";
            public string EI35020 = "EI35020";
            public string EI35101 = "EI35101";
            public string EI35102 = "EI35102";
            public string EI35103 = "EI35103";
            public string EI35104 = "EI35104";
            public string EI35105 = "EI35105";
            public string EI35106 = "EI35106";
            public string EI35107 = "EI35107";
            public string EI35108 = "EI35108";
            public string EI35112 = "EI35112";
            public string EI35113 = "EI35113";
            public string EI35114 = "EI35114";
            public string EI35115 = "EI35115";
            public string EI35119 = "EI35119";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// This field is MUT_USR here, as in the other BFS classes, whereas PDAdrNwZul uses
            /// MUT_USER.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// The lower-case rowid is declared last here, whereas PDBfsArbeit declares it first.
            /// </summary>
            public string rowid = "rowid";

            /// <summary>
            /// Calls the parameterless IGColNameBase constructor after the field initializers above
            /// have run.
            /// </summary>
            public PDBfsEinkommen() : base() { }
        }

    }

}
