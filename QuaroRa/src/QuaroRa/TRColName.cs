/*
 * Groups six nested IGColNameBase subclasses, each giving one table's name in _TableName and its
 * column names as public instance string fields whose values equal the field names. Several column
 * strings recur across classes, such as TransferID, TransferTypID and TransferAbsender, so
 * changing one copy leaves the others naming the old column. Only TRTransferObjekt adds an
 * _ExcludeLargeObjectCols field.
 */
namespace Ch.QuaroRa
{
    public class TRColName
    {

        public TRColName() { }

        /// <summary>
        /// Writes its row identifier as lowercase "rowid", as every class here does except
        /// TRTransferObjRef, which uses "RowID".
        /// </summary>
        public class TRTransfer : IGColNameBase
        {
            public string _TableName = "Transfer"; /* db table name */

            public string TransferID = "TransferID";
            public string TransferInOut = "TransferInOut";
            public string TransferAbsender = "TransferAbsender";
            public string TransferEmpfaengerID = "TransferEmpfaengerID";
            public string TransferEmpfaenger = "TransferEmpfaenger";
            public string TransferEmpfDate = "TransferEmpfDate";
            public string TransferStatus = "TransferStatus";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string rowid = "rowid";

        }

        /// <summary>
        /// TrCodeWertSeinTxt and TrCodeWertMeinTxt differ only in Sein versus Mein, so a one-word
        /// slip in either string would address the other column.
        /// </summary>
        public class TRTransferCodeRef : IGColNameBase
        {
            public string _TableName = "TransferCodeRef"; /* db table name */

            public string TrCodeRefID = "TrCodeRefID";
            public string TransferAbsender = "TransferAbsender";
            public string TrCodeVzID = "TrCodeVzID";
            public string TrCodeWertSeinTxt = "TrCodeWertSeinTxt";
            public string TrCodeWertMeinTxt = "TrCodeWertMeinTxt";
            public string TrEintragMeinID = "TrEintragMeinID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string rowid = "rowid";

        }

        /// <summary>
        /// Carries the longest column list in this file, combining strings also found in TRTransfer
        /// (TransferID, TransferEmpfaengerID, TransferInOut) with those of TRTransferObjektTyp
        /// (TrObjektTypID, TransferTypID, ObjektTypID, BuFassadeID).
        /// </summary>
        public class TRTransferObjekt : IGColNameBase
        {
            public string _TableName = "TransferObjekt"; /* db table name */
            /// <summary>
            /// Because it is declared with new, it hides any inherited member of the same name
            /// instead of overriding it, so code that reads _ExcludeLargeObjectCols through an
            /// IGColNameBase reference gets the base member, not this string.
            /// </summary>
            public new string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; /* excludes lareger object cols from table when bulk coping */

            public string TrObjektID = "TrObjektID";
            public string TransferTypID = "TransferTypID";
            public string TransferInOut = "TransferInOut";
            public string TrObjektTypID = "TrObjektTypID";
            public string TrObjektTypBez = "TrObjektTypBez";
            public string TransferID = "TransferID";
            public string TransferEmpfaengerID = "TransferEmpfaengerID";
            public string TrObjektPrio = "TrObjektPrio";
            public string ObjektTypID = "ObjektTypID";
            public string TransferObjBez = "TransferObjBez";
            public string BuFassadeID = "BuFassadeID";
            public string BuFassadeKlasse = "BuFassadeKlasse";
            public string SenderPrKeyName = "SenderPrKeyName";
            public string SenderObjektID = "SenderObjektID";
            public string SenderDossierID = "SenderDossierID";
            public string EmpfObjektID = "EmpfObjektID";
            public string EmpfDossierID = "EmpfDossierID";
            public string ObjektXml = "ObjektXml";
            public string TrObjektStatus = "TrObjektStatus";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string rowid = "rowid";

        }

        /// <summary>
        /// Shares TrObjektTypID and TransferTypID with TRTransferObjekt, and TransferTypID also
        /// with TRTransferTyp, while BuFaViewID appears in no other class here.
        /// </summary>
        public class TRTransferObjektTyp : IGColNameBase
        {
            public string _TableName = "TransferObjektTyp"; /* db table name */

            public string TrObjektTypID = "TrObjektTypID";
            public string TransferTypID = "TransferTypID";
            public string ObjektTypID = "ObjektTypID";
            public string BuFaViewID = "BuFaViewID";
            public string BuFassadeID = "BuFassadeID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string rowid = "rowid";

        }

        /// <summary>
        /// Lists "RowID" first and in that casing, whereas the other five classes here end with
        /// lowercase "rowid".
        /// </summary>
        public class TRTransferObjRef : IGColNameBase
        {
            public string _TableName = "TransferObjRef"; /* db table name */

            public string RowID = "RowID";
            public string TrObjektRefID = "TrObjektRefID";
            public string TransferAbsender = "TransferAbsender";
            public string KeyName = "KeyName";
            public string MeineObjektID = "MeineObjektID";
            public string SeineObjektID = "SeineObjektID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }


        /// <summary>
        /// TransferTypID here is the same string used by TRTransferObjekt and TRTransferObjektTyp,
        /// while TransferTypStatus and TranferDokTyp occur only in this class.
        /// </summary>
        public class TRTransferTyp : IGColNameBase
        {
            public string _TableName = "TransferTyp"; /* db table name */

            public string TransferTypID = "TransferTypID";
            public string TransferTypBez = "TransferTypBez";
            public string TransferTypStatus = "TransferTypStatus";
            public string TranferDokTyp = "TranferDokTyp";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string rowid = "rowid";

        }
    }
}
