using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.Services
{
   /// <summary> 
    /// Info object constants for service class IIHUsageLoginServ 
    /// </summary>
	[Serializable]
    public class IIHUsageLoginInfoServBase
   	{	
	   ///<summary>
        ///Param 'Is Minimum Informationsand' for table 'IH_USAGE_LOGIN'
        ///</summary>
        public const string CTableName = "IHUsageLogin";
        ///<summary>
        ///no property generation for readonly attribut: RowID
        ///</summary>
        public const string CPRowID = "PRowID";
	   ///<summary>
        ///no property generation for key attribut: UsageIdKey
        ///</summary>
        public const string CPUsageIdKey = "PUsageIdKey";
	   ///<summary>
        ///no property generation for writable attribut: BenutzerId
        ///</summary>
        public const string CPBenutzerId = "PBenutzerId";
	   ///<summary>
        ///no property generation for writable attribut: LoginName
        ///</summary>
        public const string CPLoginName = "PLoginName";
	   ///<summary>
        /// MaxLength property of attribute LoginName
        ///</summary>
	public const int CPLoginNameMaxLength=50;
	   ///<summary>
        ///no property generation for writable attribut: BenutzerName
        ///</summary>
        public const string CPBenutzerName = "PBenutzerName";
	   ///<summary>
        /// MaxLength property of attribute BenutzerName
        ///</summary>
	public const int CPBenutzerNameMaxLength=100;
	   ///<summary>
        ///no property generation for writable attribut: BenutzerVorname
        ///</summary>
        public const string CPBenutzerVorname = "PBenutzerVorname";
	   ///<summary>
        /// MaxLength property of attribute BenutzerVorname
        ///</summary>
	public const int CPBenutzerVornameMaxLength=100;
	   ///<summary>
        ///no property generation for writable attribut: WindowsBenutzer
        ///</summary>
        public const string CPWindowsBenutzer = "PWindowsBenutzer";
	   ///<summary>
        /// MaxLength property of attribute WindowsBenutzer
        ///</summary>
	public const int CPWindowsBenutzerMaxLength=200;
	   ///<summary>
        ///no property generation for writable attribut: IpAdresse
        ///</summary>
        public const string CPIPAdresse = "PIPAdresse";
	   ///<summary>
        /// MaxLength property of attribute IPAdresse
        ///</summary>
	public const int CPIPAdresseMaxLength=50;
	   ///<summary>
        ///no property generation for writable attribut: MacAdresse
        ///</summary>
        public const string CPMacAdresse = "PMacAdresse";
	   ///<summary>
        /// MaxLength property of attribute MacAdresse
        ///</summary>
	public const int CPMacAdresseMaxLength=50;
	   ///<summary>
        ///no property generation for writable attribut: LogInDatetime
        ///</summary>
        public const string CPLogInDatetime = "PLogInDatetime";
	   ///<summary>
        ///IValue attribut for LogInDatetime: Is Value Key field: True, Display: LogInDatetime 
        ///</summary>
        public const string CPLogInDatetimeValue = "PLogInDatetimeValue";
	   ///<summary>
        ///no property generation for writable attribut: LogInDatetime, Format: yyyy-mm-dd
        ///</summary>
        public const string CPLogInDatetimeFormattedStringDate = "PLogInDatetimeFormattedStringDate";
	   ///<summary>
        ///no property generation for not writable attribut: LogOutDatetime
        ///</summary>
        public const string CPLogOutDatetime = "PLogOutDatetime";
	   ///<summary>
        ///no property generation for not writable attribut: LogOutDatetime, Format: yyyy-mm-dd
        ///</summary>
        public const string CPLogOutDatetimeFormattedStringDate = "PLogOutDatetimeFormattedStringDate";
	   ///<summary>
        ///no property generation for writable attribut: Mandant
        ///</summary>
        public const string CPMandant = "PMandant";
	   ///<summary>
        ///no property generation for writable attribut: Modul
        ///</summary>
        public const string CPModul = "PModul";
	   ///<summary>
        ///no property generation for writable attribut: Sprache
        ///</summary>
        public const string CPSprache = "PSprache";
	   ///<summary>
        ///no property generation for not writable attribut: FunktionId
        ///</summary>
        public const string CPFunktionId = "PFunktionId";
	   ///<summary>
        ///no property generation for writable attribut: ProgrammName
        ///</summary>
        public const string CPProgrammName = "PProgrammName";
	   ///<summary>
        /// MaxLength property of attribute ProgrammName
        ///</summary>
	public const int CPProgrammNameMaxLength=200;
	   ///<summary>
        ///no property generation for writable attribut: StartupFolder
        ///</summary>
        public const string CPStartupFolder = "PStartupFolder";
	   ///<summary>
        /// MaxLength property of attribute StartupFolder
        ///</summary>
	public const int CPStartupFolderMaxLength=600;
	   ///<summary>
        ///no property generation for writable attribut: LocalTempFolder
        ///</summary>
        public const string CPLocalTempFolder = "PLocalTempFolder";
	   ///<summary>
        /// MaxLength property of attribute LocalTempFolder
        ///</summary>
	public const int CPLocalTempFolderMaxLength=600;
	   ///<summary>
        ///no property generation for writable attribut: RoamingTempFolder
        ///</summary>
        public const string CPRoamingTempFolder = "PRoamingTempFolder";
	   ///<summary>
        /// MaxLength property of attribute RoamingTempFolder
        ///</summary>
	public const int CPRoamingTempFolderMaxLength=600;
	   ///<summary>
        ///no property generation for writable attribut: OsPlatform
        ///</summary>
        public const string CPOsPlatform = "POsPlatform";
	   ///<summary>
        /// MaxLength property of attribute OsPlatform
        ///</summary>
	public const int CPOsPlatformMaxLength=50;
	   ///<summary>
        ///no property generation for writable attribut: OsVersion
        ///</summary>
        public const string CPOsVersion = "POsVersion";
	   ///<summary>
        /// MaxLength property of attribute OsVersion
        ///</summary>
	public const int CPOsVersionMaxLength=10;
	   ///<summary>
        ///no property generation for writable attribut: OsServicePack
        ///</summary>
        public const string CPOsServicePack = "POsServicePack";
	   ///<summary>
        /// MaxLength property of attribute OsServicePack
        ///</summary>
	public const int CPOsServicePackMaxLength=50;
	   ///<summary>
        ///no property generation for writable attribut: MachineName
        ///</summary>
        public const string CPMachineName = "PMachineName";
	   ///<summary>
        /// MaxLength property of attribute MachineName
        ///</summary>
	public const int CPMachineNameMaxLength=50;
	   ///<summary>
        ///no property generation for writable attribut: UserDomainName
        ///</summary>
        public const string CPUserDomainName = "PUserDomainName";
	   ///<summary>
        /// MaxLength property of attribute UserDomainName
        ///</summary>
	public const int CPUserDomainNameMaxLength=100;
	   ///<summary>
        ///no property generation for writable attribut: ProgrammVersion
        ///</summary>
        public const string CPProgrammVersion = "PProgrammVersion";
	   ///<summary>
        /// MaxLength property of attribute ProgrammVersion
        ///</summary>
	public const int CPProgrammVersionMaxLength=10;
   	}
}
