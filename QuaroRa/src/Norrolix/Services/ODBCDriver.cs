using System;
using System.Collections.Generic;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// An installed ODBC driver as ODBCManager reads it from ODBCINST.INI: its name and the values
	/// of its registry key.
	/// </summary>
	public class ODBCDriver
	{
		private String driverName = "";
		private Dictionary<String, String> properties = new Dictionary<String, String>();

		private ODBCDriver()
		{
		}

		public String PDriverName
		{
			get { return driverName; }
		}

		/// <summary>
		/// Registry value names with their values.
		/// </summary>
		public Dictionary<String, String> PProperties
		{
			get { return properties; }
		}

		/// <summary>
		/// Names and values line up by index.
		/// </summary>
		public static ODBCDriver ParseForDriver(String pDriverName, String[] pPropertyNames, String[] pPropertyValues)
		{
			ODBCDriver driver = new ODBCDriver();
			driver.driverName = pDriverName;
			for (int i = 0; i < pPropertyNames.Length; i++)
			{
				driver.properties[pPropertyNames[i]] = pPropertyValues[i];
			}
			return driver;
		}
	}
}
