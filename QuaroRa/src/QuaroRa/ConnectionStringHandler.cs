/*
 * Parses a connection string into one field per known key, lets callers change those values
 * through properties, and rebuilds a string from the fields on demand. Each parsing constructor
 * stores the raw text, or looks up a bare name through ConfigurationBase, then calls Analyse,
 * which first resets every field through SetDefaults. Each setter clears the cached running
 * string, so PConnectionStringAktuell rebuilds it lazily through GetFor. The save form adds
 * DatabaseType and application-role entries that the running form leaves out. TestConnection and
 * CheckApplRole open real connections with a temporary 5-second timeout and record the outcome in
 * testFailed and testDone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.Services.LoginUser;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Bildet einen ConnectionString ab.
	/// Bietet Methoden an, diesen auseinanderzunehmen oder zusammenzubauen.
	/// </summary>
	/// <example>
	/// Verwendung:
	/// ConnectionStringHandler conString = new ConnectionStringHandler(connString);
	/// conString.PUser = "newUser";
	/// connString = conString.PConnectionStringAktuell;
	/// </example>
	/// <remarks>
	/// Durch Entkapselung des ConnectionStrings kann dessen interne Struktur
	/// ohne die Kenntnis der Details verändert / umgebaut werden.
	/// </remarks>
	public class ConnectionStringHandler
	{

		/// <summary>
		/// Key matched case-insensitively by Analyse and written by GetFor only into the save form.
		/// The ApRole constants match the keys GetFor appends in the save form.
		/// </summary>
		public const string CDataBaseType = "DatabaseType";
		public const string CApRoleName = "ApRoleName";
		public const string CApRolePwd = "ApRolePwd";

		public const string CPName = "PName";
		public const string CPDatabase = "PDatabase";
		public const string CPProvider = "PProvider";
		public const string CPServer = "PServer";
		public const string CPUser = "PUser";
		public const string CPPassword = "PPassword";
		public const string CPWorkStation = "PWorkStation";
		public const string CPPacketSize = "PPacketSize";
		public const string CPAsync = "PAsync";
		public const string CPTimeout = "PTimeout";
		public const string CPSecurity = "PSecurity";
		public const string CPEncrypt = "PEncrypt";
		public const string CPNetworkLibrary = "PNetworkLibrary";
		public const string CPInitialFileName = "PInitialFileName";
		public const string CPApplicationName = "PApplicationName";
		public const string CPCurrentLanguage = "PCurrentLanguage";
		public const string CPPersistentSecurityInfo = "PPersistentSecurityInfo";
		public const string CPConnectionLifetime = "PConnectionLifetime";
		public const string CPConnectionReset = "PConnectionReset";
		public const string CPEnlist = "PEnlist";
		public const string CPMaxPoolSize = "PMaxPoolSize";
		public const string CPMinPoolSize = "PMinPoolSize";
		public const string CPIncrPoolSize = "PIncrPoolSize";
		public const string CPDexrPoolSize = "PDecrPoolSize";
		public const string CPLoadBalanceTimeout = "PLoadBalanceTimeout";
		public const string CPPooling= "PPooling";
		public const string CPAutoTranslate = "PAutoTranslate";
		public const string CPUnicode = "PUnicode";
		public const string CPApplRoleName = "PApplRoleName";
		public const string CPApplRolePwd = "PApplRolePwd";

		/// <summary>
		/// Chooses the spelling of the persist-security-info key in GetFor. DE is set only when
		/// Analyse meets the German key, and SetDefaults does not reset it, so a later Change keeps
		/// DE.
		/// </summary>
		private enum Language
		{
			DE,
			EN
		}

		/// <summary>
		/// None is treated like MSSql by PIsMSSql, so only Oracle changes which keys GetFor emits.
		/// </summary>
		public enum DataBaseType
		{
			None,
			MSSql,
			Oracle
		}

		/// <summary>
		/// testFailed is read by TestConnection and blocks SetApplicationRole once set. testDone is
		/// cleared whenever the running string is rebuilt and set again after each test.
		/// </summary>
		private bool testFailed = false;
		private bool testDone = false;
		private string name = "";
		private string singleDBName = "";
		private string extension = "";
		private bool isDefault = false;
		private Language lang = Language.EN;
		private DataBaseType databasetype = DataBaseType.None;
		/// <summary>
		/// Raw text as given or as resolved from configuration. It is only replaced by the
		/// constructors and Change.
		/// </summary>
		private string connectionString = "";
		/// <summary>
		/// Cache of the running string; null means stale. Every property setter writes null here so
		/// the next PConnectionStringAktuell read rebuilds it.
		/// </summary>
		private string connectionStringAktuell = null;
		private string database = "";
		private string provider = "";
		private string server = "";
		private int timeout = 0;
		private string user = "";
		private string pwd = "";
		private string workstation = "";
		private int packetSize = 0;
		private bool async = false;
		private bool security = false;
		private bool encrypt = false;
		private string networkLib = "";
		private string fileName = "";
		private string applicationName = "";
		private string currentLanguage = "";
		private bool persitSecurityInfo = false;
		/// <summary>
		/// These two default to true, and GetFor emits them only when they are false.
		/// </summary>
		private bool connectionReset = true;
		private bool enlist = true;
		/// <summary>
		/// -1 means the key was not given. GetFor writes lifetime, min and decr pool size and load
		/// balance timeout when the value is &gt;= 0, and max and incr pool size only when it is
		/// &gt; 0.
		/// </summary>
		private int lifetime = -1;
		private int maxPoolSize = -1;
		private int minPoolSize = -1;
		private int incrPoolSize = -1;
		private int decrPoolSize = -1;
		private int loadBalanceTimeout = -1;
		private bool pooling = true;
		private bool autoTranslate = false;
		private bool unicode = false;
		/// <summary>
		/// Set only while GetFor(bool, bool) runs, so that PPassword and PApplRolePwd return the
		/// encrypted or decrypted form during that build.
		/// </summary>
		private string pwdTemp = "";

		/// <summary>
		/// null means not yet loaded. The PApplRole getters fill these once from ConfigurationBase,
		/// and SetDefaults puts them back to null so a re-parse loads them again.
		/// </summary>
		private string applRoleName = null;
		private string applRolePwd = null;
		private string applRolePwdTemp = null;
		private string applRoleNameConfig = null;
		private string applRolePwdConfig = null;

		public ConnectionStringHandler(ConnectionStringHandler pConnHandler)
		{
			// Copies through the save form, so the DatabaseType and application-role entries of
			// the source survive the re-parse in Analyse.
			this.connectionString = pConnHandler.PConnectionStringForSave;
			Analyse();
		}

		public ConnectionStringHandler(string pConnectionString)
		{
			SetConnectionString(pConnectionString);
			Analyse();
		}

		/// <param name="pConnectionString">Connectionstring or connectionname</param>
		/// <param name="pDatabaseType">Class name of database-type</param>
		public ConnectionStringHandler(string pConnectionString, string pDatabaseType)
		{
			// The type is set before Analyse, and SetDefaults does not reset databasetype, so the
			// argument survives unless the string has its own DatabaseType entry, which then wins.
			SetConnectionString(pConnectionString);
			SetDataBaseType(pDatabaseType);
			Analyse();
		}

		/// <param name="pConnectionString">Connectionstring or connectionname</param>
		/// <param name="pDatabaseType">Enum database-type</param>
		public ConnectionStringHandler(string pConnectionString, DataBaseType pDatabaseType)
		{
			SetConnectionString(pConnectionString);
			this.databasetype = pDatabaseType;
			Analyse();
		}

		/// <param name="pConnectionString">Connectionstring or connectionname</param>
		/// <param name="pName">Name of connectionname</param>
		/// <param name="pDatabaseType">Enum database-type</param>
		public ConnectionStringHandler(string pConnectionString, string pName, DataBaseType pDatabaseType)
		{
			SetConnectionString(pConnectionString);
			this.name = pName;
			this.databasetype = pDatabaseType;
			Analyse();
		}

		/// <summary>
		/// Analyse is not called, so the fields keep their initializers. connectionString stays "",
		/// so PDatabase and GetFor do not substitute "unKnown".
		/// </summary>
		public ConnectionStringHandler()
		{
		}

		private void SetConnectionString(string pConnectionString)
		{
			this.connectionString = pConnectionString;
			// Text with neither '=' nor ';' is taken as the name of a configured connection rather
			// than a connection string.
			if (connectionString.ToLower().Contains("=") == false && connectionString.ToLower().Contains(";") == false)
			{
				ConnectionStringHandler stringHandler = ConfigurationBase.PInstance.FindConnectionStringHandler(connectionString);
				if (stringHandler != null)
				{
					// Takes the other handler's running form. If no handler is found, the bare
					// name stays in connectionString, and Analyse finds no key=value pair in it.
					this.connectionString = stringHandler.PConnectionString;
				}
			}
		}

		public void SetDataBaseType(string pDataBaseType)
		{
			// A null or empty argument leaves the current type unchanged. Any unrecognized text,
			// for example "sybase", resets it to None, while "ORACLE" gives Oracle because the
			// match ignores case.
			if (StringHandler.IsFilled(pDataBaseType) == false)
				return;
			switch (pDataBaseType.ToLower())
			{
				case "mssql":
					this.databasetype = DataBaseType.MSSql;
					break;
				case "oracle":
					this.databasetype = DataBaseType.Oracle;
					break;
				default:
					this.databasetype = DataBaseType.None;
					break;
			}
		}

		public bool PIsDefault
		{
			get { return this.isDefault; }
			set { this.isDefault = value; }
		}

		public string PName
		{
			get
			{
				// An empty name falls back to the database name, which may itself be a substitute
				// (see PDatabase).
				if (StringHandler.NotIsFilled(this.name))
					return PDatabase;
				return this.name;
			}
			set { this.name = value; }
		}

		public string PSingleDBName
		{
			get { return this.singleDBName; }
			set { this.singleDBName = value; }
		}

		public string PExtension
		{
			get { return this.extension; }
			set { this.extension = value; }
		}

		public bool PHasApplRole
		{
			get
			{
				if (StringHandler.IsFilled(this.applRoleName))
					return true;
				return false;
			}
		}

		public bool PHasServer
		{
			get
			{
				// "unKnown", which GetFor writes into an empty server field, counts as no server.
				if (StringHandler.IsFilled(this.server) && server.ToLower() != "unknown")
					return true;
				return false;
			}
		}

		public bool PHasDatabase
		{
			get
			{
				if (StringHandler.IsFilled(this.database) && database.ToLower() != "unknown")
					return true;
				return false;
			}
		}

		public bool PIsMSSql
		{
			get
			{
				if (PDatabaseType == DataBaseType.None || PDatabaseType == DataBaseType.MSSql)
					return true;
				return false;
			}
		}

		public bool PIsOracle
		{
			get
			{
				if (PDatabaseType ==  DataBaseType.Oracle)
					return true;
				return false;
			}
		}

		public bool PTestFailed
		{
			get { return this.testFailed; }
		}

		public bool PTestDone
		{
			get { return this.testDone; }
		}

		public DataBaseType PDatabaseType
		{
			get { return this.databasetype; }
			set
			{
				this.databasetype = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PDatabase
		{
			get
			{
				// Once a connection string exists and no database was parsed, Oracle reports the
				// user name without storing it. Any other type stores "unKnown" in the field, so a
				// later GetFor emits "Initial Catalog=unKnown".
				if (StringHandler.IsFilled(connectionString) && StringHandler.IsFilled(database) == false)
				{
					if (this.databasetype == DataBaseType.Oracle)
						return this.PUser;
					this.database = "unKnown";
				}
				return this.database;
			}
			set
			{
				this.database = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PProvider
		{
			get { return this.provider; }
			set
			{
				this.provider = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PServer
		{
			get { return this.server; }
			set
			{
				this.server = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PUser
		{
			get { return this.user; }
			set
			{
				this.user = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PPassword
		{
			get
			{
				// Returns the temporary form set by GetFor(bool, bool) while a string is being
				// built, otherwise the raw stored value.
				if (StringHandler.IsFilled(pwdTemp))
					return this.pwdTemp;
				return this.pwd;
			}
			set
			{
				this.pwd = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PPasswordCrypted
		{
			get
			{
				// Always works on the raw field, never on pwdTemp.
				return CryptPwd.GetEnCryptPwd(pwd);
			}
		}

		public string PPasswordDeCrypted
		{
			get
			{
				return CryptPwd.GetDeCryptPwd(pwd);
			}
		}

		public string PWorkStation
		{
			get { return this.workstation; }
			set
			{
				this.workstation = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PPacketSize
		{
			get { return this.packetSize; }
			set
			{
				this.packetSize = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PAsync
		{
			get { return this.async; }
			set
			{
				this.async = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PTimeout
		{
			get { return this.timeout; }
			set
			{
				this.timeout = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PSecurity
		{
			get { return this.security; }
			set
			{
				this.security = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PEncrypt
		{
			get { return this.encrypt; }
			set
			{
				this.encrypt = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PNetworkLibrary
		{
			get { return this.networkLib; }
			set
			{
				this.networkLib = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PInitialFileName
		{
			get { return this.fileName; }
			set
			{
				this.fileName = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PApplicationName
		{
			get { return this.applicationName; }
			set
			{
				this.applicationName = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PCurrentLanguage
		{
			get { return this.currentLanguage; }
			set
			{
				this.currentLanguage = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PPersistentSecurityInfo
		{
			get { return this.persitSecurityInfo; }
			set
			{
				this.persitSecurityInfo = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PConnectionLifetime
		{
			get { return this.lifetime; }
			set
			{
				this.lifetime = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PConnectionReset
		{
			get { return this.connectionReset; }
			set
			{
				this.connectionReset = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PEnlist
		{
			get { return this.enlist; }
			set
			{
				this.enlist = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PMaxPoolSize
		{
			get { return this.maxPoolSize; }
			set
			{
				this.maxPoolSize = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PMinPoolSize
		{
			get { return this.minPoolSize; }
			set
			{
				this.minPoolSize = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PIncrPoolSize
		{
			get { return this.incrPoolSize; }
			set
			{
				this.incrPoolSize = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PDecrPoolSize
		{
			get { return this.decrPoolSize; }
			set
			{
				this.decrPoolSize = value;
				this.connectionStringAktuell = null;
			}
		}

		public int PLoadBalanceTimeout
		{
			get { return this.loadBalanceTimeout; }
			set
			{
				this.loadBalanceTimeout = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PPooling
		{
			get { return this.pooling; }
			set
			{
				this.pooling = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool PAutoTranslate
		{
			get { return this.autoTranslate; }
			set
			{
				this.autoTranslate = value;
				this.connectionStringAktuell = null;
			}
		}

		public bool	PUnicode
		{
			get { return this.unicode; }
			set
			{
				this.unicode = value;
				this.connectionStringAktuell = null;
			}
		}

		/// <summary>
		/// The name from configuration is read only when the field is null. An empty result is
		/// cached as "", so configuration is read only once.
		/// </summary>
		public string PApplRoleName
		{
			get
			{
				if (applRoleName == null)
				{
					applRoleName = ConfigurationBase.PInstance.PApplRoleName;
					if (StringHandler.NotIsFilled(applRoleName))
						applRoleName = "";
				}
				return this.applRoleName;
			}
			set
			{
				this.applRoleName = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PApplRolePwd
		{
			get
			{
				// Loads the password from configuration only when configuration also names a role,
				// otherwise it caches "". A value parsed from the string bypasses this load
				// because the field is then not null.
				if (applRolePwd == null)
				{
					applRolePwd = "";
					if (PHasApplRoleInConfig)
					{
						applRolePwd = ConfigurationBase.PInstance.PApplRolePwd;
					}
				}
				if (StringHandler.IsFilled(applRolePwdTemp))
					return this.applRolePwdTemp;
				return this.applRolePwd;
			}
			set
			{
				this.applRolePwd = value;
				this.connectionStringAktuell = null;
			}
		}

		public string PApplRolePwdCrypted
		{
			get
			{
				return CryptPwd.GetEnCryptPwd(PApplRolePwd);
			}
		}
		public string PApplRolePwdDeCrypted
		{
			get
			{
				// For the eCase leading system the stored password is used as is, without CryptPwd
				// decryption.
				if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.eCase)
				{
					return PApplRolePwd;
				}

				return CryptPwd.GetDeCryptPwd(PApplRolePwd);
			}
		}

		public string PApplRoleNameConfig
		{
			get
			{
				// Caches whatever configuration returns. If that is null, the field stays null and
				// configuration is read again on the next call.
				if (applRoleNameConfig == null)
				{
					applRoleNameConfig = ConfigurationBase.PInstance.PApplRoleName;
				}
				return this.applRoleNameConfig;
			}
		}

		public string PApplRolePwdConfig
		{
			get
			{
				if (applRolePwdConfig == null)
				{
					// Caches "" when configuration names no role. Otherwise the configured
					// password is decrypted once and cached.
					applRolePwdConfig = "";
					if (PHasApplRoleInConfig)
					{
						applRolePwdConfig = ConfigurationBase.PInstance.PApplRolePwd;
						applRolePwdConfig = CryptPwd.GetDeCryptPwd(applRolePwdConfig);
					}
				}
				return this.applRolePwdConfig;
			}
		}

		public bool PSaveApplRoleInConnString
		{
			get
			{
				// Decides whether the save form must carry the role. For example, with role "R"
				// and password "p" both equal to the configured ones, it returns false and the
				// save form leaves them out. If either differs, it returns true.
				if (StringHandler.NotIsFilled(PApplRoleName))
					return false;
				if (PHasApplRoleInConfig)
				{
					string applRoleName = ConfigurationBase.PInstance.PApplRoleName;
					if (PApplRoleNameConfig.Equals(PApplRoleName) &&
						PApplRolePwdConfig.Equals(PApplRolePwdDeCrypted))
						return false;
				}
				return true;
			}
		}

		public bool PHasApplRoleInConfig
		{
			get
			{
				if (StringHandler.IsFilled(PApplRoleNameConfig))
					return true;
				return false;
			}
		}

		public bool PHasApplRoleInConnString
		{
			get
			{
				// Returns false only when configuration names a role and that name equals
				// PApplRoleName. When configuration has no role name, it returns true even if this
				// handler has none.
				if (PHasApplRoleInConfig)
				{
					string applRoleName = ConfigurationBase.PInstance.PApplRoleName;
					if (applRoleName.Equals(PApplRoleName))
					{
						return false;
					}
				}
				return true;
			}
		}

		public string PConnectionStringOriginal
		{
			get { return this.connectionString; }
		}

		public string PConnectionStringAktuell
		{
			get
			{
				if (this.connectionStringAktuell == null)
				{
					// A rebuilt string has not been tested yet, so testDone is cleared together
					// with the rebuild.
					this.testDone = false;
					this.connectionStringAktuell = GetFor(true, false); 
				}
				return this.connectionStringAktuell;
			}
		}

		public string PConnectionStringCrypted
		{
			get {
				// Builds the running form with the password passed through CryptPwd.GetEnCryptPwd.
				// It is not cached.
				return GetFor(true, true);
			}
		}

		public string PConnectionStringDeCrypted
		{
			get
			{
				return GetFor(true, false);
			}
		}

		public string PConnectionStringAktuellCrypted
		{
			get
			{
				return GetFor(true, true);
			}
		}

		public string PConnectionStringForSave
		{
			get
			{
				// Uses the raw stored password, because pwdTemp is empty outside GetFor(bool,
				// bool), and includes the DatabaseType and application-role entries.
				return GetFor(false);
			}
		}

		private string GetFor(bool pForRunning, bool pCrypted)
		{
			try
			{
				// Fills the temporary password fields that PPassword and PApplRolePwd return while
				// GetFor(bool) builds the string.
				if (pCrypted)
				{
					pwdTemp = PPasswordCrypted;
					applRolePwdTemp = PApplRolePwdCrypted;
				}
				else
				{
					pwdTemp = PPasswordDeCrypted;
					// The decrypted role password is used only when it differs from the raw one;
					// otherwise PApplRolePwd already yields it.
					if (applRolePwd != PApplRolePwdDeCrypted)
					{
						applRolePwdTemp = PApplRolePwdDeCrypted;
					}
				}
				return GetFor(pForRunning);
			}
			finally
			{
				// The temporaries are cleared even when building throws, so later getters return
				// the stored values again.
				pwdTemp = null;
				applRolePwdTemp = null;
			}
		}
		private string GetFor(bool pForRunning)
		{
			StringBuilder connectionStr = new StringBuilder();

			// The save form starts with DatabaseType when the raw text already had that key
			// (case-insensitive substring test) or when the type is Oracle.
			if (pForRunning == false)
			{
				if (connectionString.ToLower().Contains(CDataBaseType.ToLower()) == true ||
					(this.PDatabaseType != DataBaseType.None &&
					this.PDatabaseType != DataBaseType.MSSql))
				{
					connectionStr.Append(CDataBaseType + "=");
					connectionStr.Append(PDatabaseType.ToString());
					connectionStr.Append(";");
				}
			}

			// Tests the field, but writes through PDatabase. Oracle never gets Initial Catalog
			// because its database name is the user.
			if (StringHandler.IsFilled(database) && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Initial Catalog=");
				connectionStr.Append(PDatabase);
				connectionStr.Append(";");
			}
			if (StringHandler.IsFilled(provider))
			{
				connectionStr.Append("Provider=");
				connectionStr.Append(PProvider);
				connectionStr.Append(";");
			}

			// Writes "unKnown" into the field itself, so an existing string always gets a Data
			// Source entry and PHasServer then reports false.
			if (StringHandler.IsFilled(connectionString) && StringHandler.IsFilled(server) == false)
			{
				server = "unKnown";
			}

			if (StringHandler.IsFilled(server))
			{
				connectionStr.Append("Data Source=");
				connectionStr.Append(PServer);
				connectionStr.Append(";");
			}

			// User ID and Password are written only without integrated security. The password
			// comes through PPassword, so the current temporary form is used.
			if (security == false )
			{
				if (StringHandler.IsFilled(user))
				{
					connectionStr.Append("User ID=");
					connectionStr.Append(PUser);
					connectionStr.Append(";");
				}
				if (StringHandler.IsFilled(pwd))
				{
					connectionStr.Append("Password=");
					connectionStr.Append(PPassword);
					connectionStr.Append(";");
				}
			}

			if (packetSize > 0 && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Packet Size=");
				connectionStr.Append(PPacketSize);
				connectionStr.Append(";");
			}
			if (async == true && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Async=");
				connectionStr.Append(PAsync.ToString().ToLower());
				connectionStr.Append(";");
			}
			if (StringHandler.IsFilled(workstation) && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Workstation ID=");
				connectionStr.Append(PWorkStation);
				connectionStr.Append(";");
			}
			if (StringHandler.IsFilled(applicationName) && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Application Name=");
				connectionStr.Append(PApplicationName);
				connectionStr.Append(";");
			}
			// For Oracle the running build overwrites the fields: timeout becomes 99999, and a
			// lifetime <= 0 becomes 120. Later builds, including the save form, therefore emit
			// these values too.
			if (pForRunning == true && 
				databasetype == DataBaseType.Oracle)
			{
				timeout = 99999;
				if (lifetime <= 0)
					lifetime = 120;
			}
			if (timeout > 0)
			{
				connectionStr.Append("Connection Timeout=");
				connectionStr.Append(PTimeout);
				connectionStr.Append(";");
			}
			if (security == true)
			{
				connectionStr.Append("Integrated Security=");
				connectionStr.Append("sspi");
				connectionStr.Append(";");
			}
			if (encrypt == true && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Encrypt=");
				connectionStr.Append(PEncrypt.ToString().ToLower());
				connectionStr.Append(";");
			}
			// Only one of these two branches runs, depending on lang, so the key keeps the
			// spelling it was parsed with.
			if (persitSecurityInfo == true && lang == ConnectionStringHandler.Language.DE)
			{
				connectionStr.Append("Persistente Sicherheitsinformationen=");
				connectionStr.Append(PPersistentSecurityInfo.ToString().ToLower());
				connectionStr.Append(";");
			}
			if (persitSecurityInfo == true && lang == ConnectionStringHandler.Language.EN)
			{
				connectionStr.Append("persist security info=");
				connectionStr.Append(PPersistentSecurityInfo.ToString().ToLower());
				connectionStr.Append(";");
			}
			if (StringHandler.IsFilled(currentLanguage) && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Current Language=");
				connectionStr.Append(PCurrentLanguage);
				connectionStr.Append(";");
			}
			if (StringHandler.IsFilled(fileName) && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Initial File Name=");
				connectionStr.Append(PInitialFileName);
				connectionStr.Append(";");
			}
			if (StringHandler.IsFilled(networkLib) && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Network Library=");
				connectionStr.Append(PNetworkLibrary);
				connectionStr.Append(";");
			}
			if (lifetime >= 0)
			{
				connectionStr.Append("Connection Lifetime=");
				connectionStr.Append(PConnectionLifetime);
				connectionStr.Append(";");
			}
			if (connectionReset == false && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Connection Reset=");
				connectionStr.Append(PConnectionReset.ToString().ToLower());
				connectionStr.Append(";");
			}
			if (enlist == false)
			{
				connectionStr.Append("Enlist=");
				connectionStr.Append(PEnlist.ToString().ToLower());
				connectionStr.Append(";");
			}
			// A role name forces the pooling field to false. The pool sizes are then skipped,
			// "Pooling=false" is emitted, and PPooling reads false afterwards.
			if (StringHandler.IsFilled(PApplRoleName))
			{
				pooling = false;
			}
			if (pooling == true)
			{
				if (maxPoolSize > 0 )
				{
					connectionStr.Append("Max Pool Size=");
					connectionStr.Append(PMaxPoolSize);
					connectionStr.Append(";");
				}
				// Unlike max pool size, a minimum of 0 is emitted, for example "Min Pool Size=0";
				// only the -1 default is left out.
				if (minPoolSize >= 0)
				{
					connectionStr.Append("Min Pool Size=");
					connectionStr.Append(PMinPoolSize);
					connectionStr.Append(";");
				}
				if (incrPoolSize > 0 && databasetype == DataBaseType.Oracle)
				{
					connectionStr.Append("Incr Pool Size=");
					connectionStr.Append(PIncrPoolSize);
					connectionStr.Append(";");
				}
				if (decrPoolSize >= 0 && databasetype == DataBaseType.Oracle)
				{
					connectionStr.Append("Decr Pool Size=");
					connectionStr.Append(PDecrPoolSize);
					connectionStr.Append(";");
				}
			}
			if (loadBalanceTimeout >= 0)
			{
				connectionStr.Append("Load Balance Timeout=");
				connectionStr.Append(PLoadBalanceTimeout);
				connectionStr.Append(";");
			}
			if (pooling == false )
			{
				connectionStr.Append("Pooling=");
				connectionStr.Append(PPooling.ToString().ToLower());
				connectionStr.Append(";");
			}
			if (autoTranslate == true && databasetype != DataBaseType.Oracle)
			{
				connectionStr.Append("Auto Translate=");
				connectionStr.Append(PAutoTranslate.ToString().ToLower());
				connectionStr.Append(";");
			}
			if (unicode == true && databasetype == DataBaseType.Oracle)
			{
				connectionStr.Append("Unicode=");
				connectionStr.Append(PUnicode.ToString().ToLower());
				connectionStr.Append(";");
			}

			// Role entries belong only to the save form, and only when they differ from
			// configuration (see PSaveApplRoleInConnString).
			if (pForRunning == false)
			{
				if (PSaveApplRoleInConnString)
				{
					if (StringHandler.IsFilled(PApplRoleName))
					{
						connectionStr.Append("ApRoleName=");
						connectionStr.Append(PApplRoleName);
						connectionStr.Append(";");
					}

					if (StringHandler.IsFilled(PApplRolePwd))
					{
						connectionStr.Append("ApRolePwd=");
						connectionStr.Append(PApplRolePwd);
						connectionStr.Append(";");
					}
				}
			}
			// trim ; at the end
			string connStr = connectionStr.ToString();
			// Each entry ends with ';', so the last one is trimmed. For example "Initial
			// Catalog=Db;Data Source=Srv;" becomes "Initial Catalog=Db;Data Source=Srv".
			if (StringHandler.IsFilled(connStr))
				connStr = connStr.TrimEnd(';');
			return connStr;
		}
		public string GetForSave()
		{
			return GetFor(false);
		}

		public string GetForSave(bool pCrypted)
		{
			return GetFor(false, pCrypted);
		}

		private string PConnectionString
		{
			get { return GetFor(true, false); }
		}

		private void Analyse()
		{
			// SetDefaults runs first so a re-parse by Change starts from a clean state and no
			// value from an earlier string survives.
			SetDefaults();
			string connString = connectionString;

			string[] strArr = connString.Split(';');
			foreach (string strSplit in strArr)
			{
				string[] strArr1 = strSplit.Split('=');
				// Only entries with exactly one '=' are used. "Password=ab=c" splits into three
				// parts and is skipped entirely, and empty or key-only entries are ignored. A key
				// given twice keeps its last value.
				if (strArr1.Length == 2)
				{
					// Keys are compared in lower case, and keys and values are trimmed. Unknown
					// keys are ignored.
					string keyOrg = strArr1[0].Trim();
					string key = keyOrg.ToLower();
					string value = strArr1[1].Trim();
					if (key.Equals(CDataBaseType.ToLower()))
					{
						SetDataBaseType(value);
					}
					else if (key.Equals("password") || key.Equals("pwd"))
					{
						this.pwd = value;
					}
					else if (key.Equals("user id"))
					{
						this.user = value;
					}
					else if (key.Equals("initial catalog") || key.Equals("database"))
					{
						this.database = value;
					}
					else if (key.Equals("provider"))
					{
						this.provider = value;
					}
					else if (key.Equals("data source") || key.Equals("server") || key.Equals("addr") || key.Equals("address") || key.Equals("network address"))
					{
						this.server = value;
					}
					else if (key.Equals("packet size"))
					{
						// Convert.ToInt32 throws FormatException for non-numeric text, and that
						// exception leaves the constructor. The same applies to each numeric key
						// below.
						this.packetSize = Convert.ToInt32(value);
					}
					else if (key.Equals("async"))
					{
						this.async = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("workstation id"))
					{
						this.workstation = value;
					}
					else if (key.Equals("connect timeout") || key.Equals("connection timeout"))
					{
						this.timeout = Convert.ToInt32(value);
					}
					else if (key.Equals("integrated security") || key.Equals("trusted_connection") || key.Equals("trusted connection"))
					{
						// "SSPI" and "true" in any case are normalized to "true". Any other text,
						// such as "yes", is judged by ConfigurationBase.IsTrueValue as given.
						if (value.ToLower().Equals("sspi") || value.ToLower().Equals(true.ToString().ToLower()))
						{
							value = "true";
						}
						this.security = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("encrypt"))
					{
						this.encrypt = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("network library") || key.Equals("net"))
					{
						this.networkLib = value;
					}
					else if (key.Equals("attachdbfilename") || key.Equals("erweiterte eigenschaften") || key.Equals("initial file name"))
					{
						this.fileName = value;
					}
					else if (key.Equals("application name"))
					{
						this.applicationName = value;
					}
					else if (key.Equals("current language"))
					{
						this.currentLanguage = value;
					}
					else if (key.Equals("persist security info"))
					{
						this.persitSecurityInfo = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("persistente sicherheitsinformationen"))
					{
						// Remembers the German spelling so GetFor writes the key back the same
						// way.
						lang = ConnectionStringHandler.Language.DE;
						this.persitSecurityInfo = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("connect lifetime"))
					{
						this.lifetime = Convert.ToInt32(value);
					}
					else if (key.Equals("connection lifetime"))
					{
						this.lifetime = Convert.ToInt32(value);
					}
					else if (key.Equals("connection reset"))
					{
						this.connectionReset = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("enlist"))
					{
						this.enlist = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("max pool size"))
					{
						this.maxPoolSize = Convert.ToInt32(value);
					}
					else if (key.Equals("min pool size"))
					{
						this.minPoolSize = Convert.ToInt32(value);
					}
					else if (key.Equals("incr pool size"))
					{
						this.incrPoolSize = Convert.ToInt32(value);
					}
					else if (key.Equals("decr pool size"))
					{
						this.decrPoolSize = Convert.ToInt32(value);
					}
					else if (key.Equals("load balance timeout"))
					{
						this.loadBalanceTimeout = Convert.ToInt32(value);
					}
					else if (key.Equals("pooling"))
					{
						this.pooling = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("auto translate"))
					{
						this.autoTranslate = ConfigurationBase.IsTrueValue(value);
					}
					else if (key.Equals("aprolename") || key.Equals("aprollename") || key.Equals("approlename") || key.Equals("approllename"))
					{
						// Several spellings are accepted. Setting the field directly bypasses the
						// fallback to configuration in PApplRoleName.
						this.applRoleName = value;
					}
					else if (key.Equals("aprolepwd") || key.Equals("aprollepwd") || key.Equals("approlepwd") || key.Equals("approllepwd"))
					{
						// Kept in whatever form the string holds. PApplRolePwdDeCrypted decrypts
						// it, except for the eCase leading system.
						this.applRolePwd = value;
					}
				}
			}
		}

		/// <summary>
		/// Restores the same defaults as the field initializers, except pwdTemp, which becomes null
		/// instead of "". databasetype, lang, name, testFailed and testDone are not reset.
		/// </summary>
		private void SetDefaults()
		{
			database = "";
			provider = "";
			server = "";
			timeout = 0;
			user = "";
			pwd = "";
			workstation = "";
			packetSize = 0;
			async = false;
			security = false;
			encrypt = false;
			networkLib = "";
			fileName = "";
			applicationName = "";
			currentLanguage = "";
			persitSecurityInfo = false;
			connectionReset = true;
			enlist = true;
			lifetime = -1;
			maxPoolSize = -1;
			minPoolSize = -1;
			incrPoolSize = -1;
			decrPoolSize = -1;
			loadBalanceTimeout = -1;
			pooling = true;
			autoTranslate = false;
			unicode = false;
			applRoleName = null;
			applRolePwd = null;
			applRoleNameConfig = null;
			applRolePwdConfig = null;
			applRolePwdTemp = null;
			pwdTemp = null;
		}

		/// <summary>
		/// Replaces the raw text without the name lookup of SetConnectionString, clears the cache
		/// and re-parses.
		/// </summary>
		internal void Change(string pConnString)
		{
			this.connectionString = pConnString;
			this.connectionStringAktuell = null;
			Analyse();
		}
		/// <summary>
		/// The default connection also records its name parts under the application keys. Every
		/// connection is stored as its running form under the key PSingleDBName + PExtension, for
		/// example "Main" + "_Test" gives "Main_Test".
		/// </summary>
		public void SetToConfig()
		{
			if (PIsDefault)
			{
				ConfigurationBase.SetToConfig(ConfigurationBase.AppKeys.SingleDBConnection, PSingleDBName);
				ConfigurationBase.SetToConfig(ConfigurationBase.AppKeys.ConnectionExtension, PExtension);
			}
			ConfigurationBase.SetToConfig(PSingleDBName + PExtension, PConnectionStringAktuell);
		}
		/// <summary>
		/// Runs sp_setapprole on the caller's connection, which must already be open for
		/// ExecuteNonQuery. It does nothing after a failed test, for non-SqlConnection connections
		/// or without a role name. It returns true on every path that does not throw.
		/// </summary>
		public bool SetApplicationRole(IDbConnection pConn)
		{
			if (testFailed == false)
			{
				if (pConn is SqlConnection)
				{
					if (StringHandler.IsFilled(PApplRoleName))
					{
						string cmdStr, cmdStr0;
						cmdStr = cmdStr0 = "sp_setapprole";
						SqlCommand cmd = new SqlCommand(cmdStr, (SqlConnection)pConn);
						// Add Parameters to SPROC
						cmd.Parameters.Add(new SqlParameter("roleName", PApplRoleName));
						cmd.Parameters.Add(new SqlParameter("password", PApplRolePwdDeCrypted));

						cmd.CommandType = CommandType.StoredProcedure;

						using (cmd)
						{
							try
							{
								int i = cmd.ExecuteNonQuery();
							}
							catch (Exception)
							{
								// Runs a check on a fresh connection to log the failure. If that
								// check throws, its exception replaces the original one, and it
								// has already set testFailed. If the check passes, testFailed is
								// set here and the original exception is rethrown.
								CheckApplRole(false, true);
								this.testFailed = true;
								throw;
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Throws by default when the connection cannot be opened.
		/// </summary>
		public bool TestConnection(bool pWithMsgBox)
		{
			return TestConnection(pWithMsgBox, true);
		}
		public bool TestConnection(bool pWithMsgBox, bool pWithException)
		{
			TestConnectionInternal(pWithMsgBox, pWithException);
			// The result comes from testFailed, not from the internal return value. When the
			// internal test returns early, it reflects whatever testFailed held before.
			return this.testFailed == false;
		}
		private bool TestConnectionInternal(bool pWithMsgBox, bool pWithException)
		{
			// Without a usable server and without a logged-in user, nothing is tested and
			// testFailed and testDone stay as they were.
			if (PHasServer == false && StringHandler.NotIsFilled(PUserInfo.PLogin))
				return false;
			// A server of "unKnown" is not empty, so it passes this check and fails later when
			// opening.
			if (StringHandler.NotIsFilled(PServer))
			{
				string msg = string.Format("Server missing: database '{0}' unusable!!\n\nCheck *.config for missing definition.", PDatabase, PServer);
				LoggerIG.Fatal(this, msg);
				this.testFailed = true;
				this.testDone = true;
				return this.testFailed == false;
			}
			this.testFailed = false;
			IDbConnection conn = null;

			// The test runs with a 5-second timeout and without pooling. The previous values, for
			// example a timeout of 30, are restored in finally.
			int prevTimeout = PTimeout;
			bool prevPooling = PPooling;
			PTimeout = 5;
			try
			{
				PPooling = false;
				// The factory receives this handler while the temporary timeout and pooling values
				// are in place.
				conn = DataBaseFactory.GetConnection(this);
				using (conn)
				{
					conn.Open();
				}
			}
			catch (Exception ex)
			{
				string msg = string.Format("database '{0}' on server '{1}' unusable!!\n\n", PDatabase, PServer);
				this.testFailed = true;
				LoggerIG.Fatal(this, (msg + ex.ToString()));
				// For the eCase leading system no message box is shown even if requested.
				if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.eCase)
					pWithMsgBox = false;
				if (pWithMsgBox)
					MessageBox.Show(msg + ex.Message, "Connection-Failed");
				if (pWithException)
					throw;
			}
			finally
			{
				PPooling = prevPooling;
				PTimeout = prevTimeout;
				// The setters above cleared the cache, so this read rebuilds it. The rebuild
				// clears testDone, which is why testDone is set after it.
				string aaa = PConnectionStringAktuell;
				this.testDone = true;
			}

			return this.testFailed == false;
		}

		public bool CheckApplRole(bool pWithMsgBox, bool pWithException)
		{
			// Returns false without checking when there is neither a server nor a logged-in user.
			// Databases other than MSSql and connections without a role always pass.
			if (StringHandler.NotIsFilled(PServer) && StringHandler.NotIsFilled(PUserInfo.PLogin))
				return false;

			bool check = true;
			if (PIsMSSql == false)
				return check;
			if (StringHandler.IsFilled(PApplRoleName))
			{
				check = CheckApplRoleName(pWithMsgBox, pWithException);
				if (check)
					check = CheckApplRoleCall(pWithMsgBox, pWithException);
			}
			return check;
		}

		private bool CheckApplRoleName(bool pWithMsgBox, bool pWithException)
		{
			if (PIsMSSql == false)
				return true;
			return true;
		}

		/// <summary>
		/// Opens its own SqlConnection from the running form; because a role name is set, that form
		/// has pooling off. It calls sp_setapprole with the decrypted password. The timeout is 5
		/// seconds during the call and restored afterwards.
		/// </summary>
		private bool CheckApplRoleCall(bool pWithMsgBox, bool pWithException)
		{
			if (PIsMSSql == false)
				return true;

			int prevTimeout = PTimeout;
			PTimeout = 5;
			try
			{
				// Missing name or password are thrown here so that they go through the same catch
				// as a failed call: logged, marked failed, optionally shown and rethrown.
				if (StringHandler.IsFilled(PApplRoleName) == false)
					throw new Exception("Appl-Role-Name missing.");
				if (StringHandler.IsFilled(PApplRolePwd)==false)
					throw new Exception("Appl-Role-Pwd missing.");
				using (SqlConnection conn = new SqlConnection(PConnectionString))
				{
					conn.Open();

					string cmdStr, cmdStr0;
					cmdStr = cmdStr0 = "sp_setapprole";
					SqlCommand cmd = new SqlCommand(cmdStr, conn);
					// Add Parameters to SPROC
					cmd.Parameters.Add(new SqlParameter("roleName", PApplRoleName));
					cmd.Parameters.Add(new SqlParameter("password", PApplRolePwdDeCrypted));

					cmd.CommandType = CommandType.StoredProcedure;

					using (cmd)
					{
						int i = cmd.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				testFailed = true;
				string msg = "database '" + PDatabase + "' on server '" + PServer + "' unusable!!\n\n";
				LoggerIG.Fatal(this, (msg + ex.ToString()));
				if (pWithMsgBox)
					MessageBox.Show(msg + ex.Message, "SetApplRole-Failed");
				if (pWithException)
					throw;
				return false;
			}
			finally
			{
				PTimeout = prevTimeout;
			}

			return true;
		}

		public List<string> GetDatabases()
		{
			// Hands this handler to a DataBaseHandler, and DataBaseFactory returns the database
			// names that handler reaches.
			DataBaseHandler dbHandler = new DataBaseHandler(this);
			return DataBaseFactory.GetDatabaseNames(dbHandler);
		}

	}
}
