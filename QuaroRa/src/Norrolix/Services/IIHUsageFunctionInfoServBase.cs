using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.Services
{
   /// <summary> 
    /// Info object constants for service class IIHUsageFunctionServ 
    /// </summary>
	[Serializable]
    public class IIHUsageFunctionInfoServBase
   	{	
	   ///<summary>
        ///Param 'Is Minimum Informationsand' for table 'IH_USAGE_FUNCTION'
        ///</summary>
        public const string CTableName = "IHUsageFunction";
        ///<summary>
        ///no property generation for readonly attribut: RowID
        ///</summary>
        public const string CPRowID = "PRowID";
	   ///<summary>
        ///no property generation for key attribut: UsageIdKey
        ///</summary>
        public const string CPUsageIdKey = "PUsageIdKey";
	   ///<summary>
        ///no property generation for key attribut: BenutzerId
        ///</summary>
        public const string CPBenutzerId = "PBenutzerId";
	   ///<summary>
        ///no property generation for not writable attribut: LoginName
        ///</summary>
        public const string CPLoginName = "PLoginName";
	   ///<summary>
        /// MaxLength property of attribute LoginName
        ///</summary>
	public const int CPLoginNameMaxLength=20;
	   ///<summary>
        ///no property generation for not writable attribut: FunktionName
        ///</summary>
        public const string CPFunktionName = "PFunktionName";
	   ///<summary>
        /// MaxLength property of attribute FunktionName
        ///</summary>
	public const int CPFunktionNameMaxLength=254;
	   ///<summary>
        ///no property generation for not writable attribut: ControlName
        ///</summary>
        public const string CPControlName = "PControlName";
	   ///<summary>
        /// MaxLength property of attribute ControlName
        ///</summary>
	public const int CPControlNameMaxLength=400;
	   ///<summary>
        ///no property generation for not writable attribut: Aktion
        ///</summary>
        public const string CPAktion = "PAktion";
	   ///<summary>
        /// MaxLength property of attribute Aktion
        ///</summary>
	public const int CPAktionMaxLength=254;
	   ///<summary>
        ///no property generation for not writable attribut: Bemerkung
        ///</summary>
        public const string CPBemerkung = "PBemerkung";
	   ///<summary>
        /// MaxLength property of attribute Bemerkung
        ///</summary>
	public const int CPBemerkungMaxLength=500;
	   ///<summary>
        ///no property generation for not writable attribut: CallDatetime
        ///</summary>
        public const string CPCallDatetime = "PCallDatetime";
	   ///<summary>
        ///no property generation for not writable attribut: CallDatetime, Format: yyyy-mm-dd
        ///</summary>
        public const string CPCallDatetimeFormattedStringDate = "PCallDatetimeFormattedStringDate";
	   ///<summary>
        ///no property generation for not writable attribut: UsageLogId
        ///</summary>
        public const string CPUsageLogId = "PUsageLogId";
	   ///<summary>
        ///no property generation for not writable attribut: CallDate
        ///</summary>
        public const string CPCallDate = "PCallDate";
	   ///<summary>
        ///no property generation for not writable attribut: CallDate, Format: yyyy-mm-dd
        ///</summary>
        public const string CPCallDateFormattedStringDate = "PCallDateFormattedStringDate";
	   ///<summary>
        ///no property generation for not writable attribut: CallTime
        ///</summary>
        public const string CPCallTime = "PCallTime";
	   ///<summary>
        ///no property generation for not writable attribut: CallTime, Format: yyyy-mm-dd
        ///</summary>
        public const string CPCallTimeFormattedStringDate = "PCallTimeFormattedStringDate";
   	}
}
