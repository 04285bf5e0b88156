using System;
using System.Collections.Generic;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// An ODBC data source as ODBCManager reads it from ODBC.INI: its name, its driver and the
	/// values of its registry key.
	/// </summary>
	public class ODBCDSN
	{
		private String dsnName = "";
		private String driverName = "";
		private Dictionary<String, String> properties = new Dictionary<String, String>();

		private ODBCDSN()
		{
		}

		public String PDSNName
		{
			get { return dsnName; }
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
		public static ODBCDSN ParseForODBCDSN(String pDSNName, String pDriverName, String[] pPropertyNames, String[] pPropertyValues)
		{
			ODBCDSN dsn = new ODBCDSN();
			dsn.dsnName = pDSNName;
			dsn.driverName = pDriverName;
			for (int i = 0; i < pPropertyNames.Length; i++)
			{
				dsn.properties[pPropertyNames[i]] = pPropertyValues[i];
			}
			return dsn;
		}
	}
}
