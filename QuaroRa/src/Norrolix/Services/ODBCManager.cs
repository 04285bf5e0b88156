/*
 * Reads ODBC driver and data source definitions from the Windows registry and turns them into
 * ODBCDriver and ODBCDSN objects. Each lookup walks a backslash path with OpenComplexSubKey. It
 * then reads every value name under the key it finds, collects the value data as strings in the
 * same order, and passes both arrays to the parse method of ODBCDriver or ODBCDSN. Drivers come
 * from HKEY_LOCAL_MACHINE. System data sources come from HKEY_LOCAL_MACHINE and user data sources
 * from HKEY_CURRENT_USER.
 */
using System;
using System.Collections;
using Microsoft.Win32;

namespace Ch.Norrolix.Services
{
	public class ODBCManager
	{
		private const string ODBC_LOC_IN_REGISTRY = @"SOFTWARE\ODBC\";

		private const string ODBC_INI_LOC_IN_REGISTRY = @"SOFTWARE\ODBC\ODBC.INI\";

		private const string DSN_LOC_IN_REGISTRY = @"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources\";
		private const string ODBCINST_INI_LOC_IN_REGISTRY = @"SOFTWARE\ODBC\ODBCINST.INI\";
		private const string ODBC_DRIVERS_LOC_IN_REGISTRY = @"SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers\";


		/// <summary>
		/// The constructor is private, so the class is used only through its static members.
		/// </summary>
		private ODBCManager()
		{
		}

		/// <summary>
		/// Each value name under the ODBC Drivers key is taken as a driver name and resolved with
		/// GetODBCDriver. Names that resolve to null are dropped. Null, not an empty array, is
		/// returned when the key is missing or no driver resolves.
		/// </summary>
		public static ODBCDriver[] GetODBCDrivers()
		{
			ArrayList drivers = new ArrayList();
			ODBCDriver[] driverArray = null;
			RegistryKey OdbcDriversKey;

			OdbcDriversKey = OpenComplexSubKey(Registry.LocalMachine,
				ODBC_DRIVERS_LOC_IN_REGISTRY, false);

			if (OdbcDriversKey != null)
			{
				String[] DriverNames = OdbcDriversKey.GetValueNames();
				OdbcDriversKey.Close();
				if (DriverNames != null)
				{
					foreach (String s in DriverNames)
					{
						ODBCDriver driver = GetODBCDriver(s);
						if (driver != null)
							drivers.Add(driver);
					}

					if (drivers.Count > 0)
					{
						driverArray = new ODBCDriver[drivers.Count];
						drivers.CopyTo(driverArray, 0);
					}
				}
			}
			return driverArray;
		}

		public static ODBCDriver GetODBCDriver(String driverName)
		{
			int i=0;
			ODBCDriver driver = null;
			String[] propertyNames = null;
			String[] propertyValues = null;
			RegistryKey driverKey = null;

			// The driver name is appended as one more path segment, so the driver's details are
			// read from the ODBCINST.INI subkey of that name. Null is returned when that subkey
			// does not exist.
			driverKey = OpenComplexSubKey(Registry.LocalMachine, ODBCINST_INI_LOC_IN_REGISTRY +
				driverName, false);

			if (driverKey != null)
			{
				propertyNames = driverKey.GetValueNames();
				// propertyValues[i] is filled in the same order as propertyNames, so each value
				// pairs with the name at the same index for the parse method.
				propertyValues = new string[propertyNames.Length];
				foreach (String name in propertyNames)
				{
					propertyValues[i] = driverKey.GetValue(name).ToString();
					i++;
				}

				driver = ODBCDriver.ParseForDriver(driverName, propertyNames, propertyValues);
				driverKey.Close();
			}
			return driver;
		}

		public static ODBCDSN[] GetSystemDSNList()
		{
			return GetDSNList(Registry.LocalMachine);
		}

		public static ODBCDSN GetSystemDSN(String dsnName)
		{
			return GetDSN(Registry.LocalMachine, dsnName);
		}

		public static ODBCDSN[] GetUserDSNList()
		{
			return GetDSNList(Registry.CurrentUser);
		}

		public static ODBCDSN GetUserDSN(String dsnName)
		{
			return GetDSN(Registry.CurrentUser, dsnName);
		}

		/// <summary>
		/// Value names under ODBC Data Sources are the DSN names. Each is resolved through GetDSN
		/// against the same hive, and null is returned when nothing resolves.
		/// </summary>
		private static ODBCDSN[] GetDSNList(RegistryKey baseKey)
		{
			ArrayList dsnAL = new ArrayList();
			ODBCDSN[] dsnArray = null;
			RegistryKey dsnKey;	

			if (baseKey == null)
				return null;
			dsnKey = OpenComplexSubKey(baseKey, DSN_LOC_IN_REGISTRY, false);
			if (dsnKey != null)
			{
				String[] dsnValues = dsnKey.GetValueNames();
				if (dsnValues != null)
				{
					foreach (String value in dsnValues)
					{
						ODBCDSN dsn = GetDSN(baseKey, value);
						if (dsn != null)
							dsnAL.Add(dsn);
					}

					if (dsnAL.Count > 0)
					{
						dsnArray = new ODBCDSN[dsnAL.Count];
						dsnAL.CopyTo(dsnArray, 0);
					}
				}
				dsnKey.Close();
			}
			return dsnArray;
		}

		private static ODBCDSN GetDSN(RegistryKey baseKey, String dsnName)
		{
			int i=0;
			String odbcDriverName = null;
			RegistryKey dsnValueKey = null;
			RegistryKey dsnKey = null;
			String[] propertyNames = null;
			String[] propertyValues = null;
			ODBCDSN dsn = null;
			
			// The DSN's entry under ODBC Data Sources holds its driver name. If that entry is
			// missing, the name stays null, but the DSN is still parsed when its ODBC.INI key
			// exists.
			dsnValueKey = OpenComplexSubKey(baseKey, DSN_LOC_IN_REGISTRY, false);
			if (dsnValueKey != null)
			{
				Object driverValue = dsnValueKey.GetValue(dsnName);
				if (driverValue != null)
					odbcDriverName = driverValue.ToString();
				dsnValueKey.Close();
			}

			dsnKey = OpenComplexSubKey(baseKey, ODBC_INI_LOC_IN_REGISTRY + dsnName, false);
			if (dsnKey != null)
			{
				propertyNames = dsnKey.GetValueNames();
				propertyValues = new string[propertyNames.Length];
				foreach (String name in propertyNames)
				{
					propertyValues[i] = dsnKey.GetValue(name).ToString();
					i++;
				}
				
				dsn = ODBCDSN.ParseForODBCDSN(dsnName, odbcDriverName, propertyNames, propertyValues);
				dsnKey.Close();
			}
			return dsn;
		}

		/// <summary>
		/// Opens a backslash-separated path one segment at a time, passing the writable flag at
		/// every level. Empty segments are skipped, null is returned as soon as a segment is
		/// missing, and a null path returns baseKey itself. Example: for SOFTWARE\ODBC\ODBC.INI\
		/// the loop opens SOFTWARE, then ODBC, then ODBC.INI, finds no further backslash, takes the
		/// empty remainder and stops.
		/// </summary>
		public static RegistryKey OpenComplexSubKey(RegistryKey baseKey, String complexKeyStr, bool writable)
		{
			int start=0;
			int length=0;
			String subKeyName = complexKeyStr;
			RegistryKey key = baseKey;

			if (baseKey == null)
				return null;
			if (complexKeyStr == null)
				return key;
			do
			{

				length = complexKeyStr.IndexOf("\\", start);
				if (length != -1)
				{
					subKeyName = complexKeyStr.Substring(start, length - start);
					start = length + 1;
				}
				else 
				{
					subKeyName = complexKeyStr.Substring(start);
				}
				if (subKeyName.Equals(String.Empty))
					continue;
				key = key.OpenSubKey(subKeyName, writable);
				if (key == null)
					return null;
			}while(length != -1);
			
			return key;
		}
	}
}
