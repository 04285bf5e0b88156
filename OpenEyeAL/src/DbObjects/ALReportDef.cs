using System;
using System.Runtime.Serialization;
using System.Data;
using System.IO;
using System.Xml;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for IALReportDef.
	/// </summary>
	[Serializable]
	public class ALReportDef : ALReportDefBase, IALReportDef
	{
		#region fields

		// Einzelne Felder muessen manuell erzeugt und dann zur Tabelle
		// mit der Add Methode hinzugefuegt werden:
		public readonly System.Data.DataColumn dcReportKunde = new System.Data.DataColumn("ReportKunde");
		/// <summary>
		/// These columns are instance fields, and a DataColumn can belong to only one table, so
		/// CreateEmptyTable adds them to its first table only and uses new columns of the same names after that.
		/// </summary>
		public readonly System.Data.DataColumn dcBez_Franz   = new System.Data.DataColumn("Bez_Franz");
		public readonly System.Data.DataColumn dcBez_Deutsch = new System.Data.DataColumn("Bez_Deutsch");

		#endregion


		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALReportDef</b>-Objekt mit evtl. vorgegebenem DataRow.</para>
		///<seealso cref="CollectionBase"/>
		///</summary>
		public ALReportDef() 
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ALReportDef"/> class.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		protected ALReportDef(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}
		#endregion


		#region public methods
		/// <summary>
		/// Gets the object data.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) 
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion


		#region public properties
		/// <summary>
		/// Gets or sets the Druck Reportname.
		/// </summary>
		/// <value>The report drucken.</value>
		public override string PReportDrucken
		{
			get 
			{ 
				// A customer report takes priority; a .qrp one is printed through the .LST file of
				// the same name, anything else as it stands. Example: "Kunde.QRP" gives
				// "Kunde.LST".
				if (this.PReportKunde.Length > 0)
				{
					if (System.IO.Path.GetExtension(this.PReportKunde).ToLower() == ".qrp")
					{
						return System.IO.Path.GetFileNameWithoutExtension(this.PReportKunde) + ".LST";
					}
					else
					{									
						return this.PReportKunde; 
					}
				}
				else
				{
					// Without a customer report the standard report's base name is used with
					// ".LST".
					return System.IO.Path.GetFileNameWithoutExtension(this.PReportNorrolix) + ".LST";
				}
			}
		}

		#endregion


		#region private methods

		/// <summary>
		/// Gets the data set from XML string.
		/// </summary>
		/// <returns>System.Data.DataSet</returns>
		public System.Data.DataSet GetDataSetFromXmlString()
		{
			if (this.PXmlString.Length > 0)
			{
				System.Data.DataSet ds = new System.Data.DataSet();
				System.IO.StringReader sr = new System.IO.StringReader(this.PXmlString);
				using (sr)
				{
					XmlReaderSettings settings = new XmlReaderSettings();
					// DTDs are ignored and no resolver is set, so no external entities are loaded
					// from the stored XML.
					settings.DtdProcessing = DtdProcessing.Ignore;
					settings.XmlResolver = null;
					using (XmlReader xr = XmlReader.Create(sr, settings))
					{
						ds.ReadXml(xr);
					}
				}
			    // XML that yields no tables falls back to the empty three-column layout, so
			    // callers always get at least one table.
			    if (ds.Tables.Count > 0)
			        return ds;

			}

            return CreateEmptyTable();
		}

	    private System.Data.DataSet CreateEmptyTable()
	    {
	        DataSet ds = new DataSet();
	        DataTable dt = new DataTable();
	        dt.Columns.Add(dcReportKunde.Table == null ? dcReportKunde : new DataColumn(dcReportKunde.ColumnName));
	        dt.Columns.Add(dcBez_Deutsch.Table == null ? dcBez_Deutsch : new DataColumn(dcBez_Deutsch.ColumnName));
	        dt.Columns.Add(dcBez_Franz.Table == null ? dcBez_Franz : new DataColumn(dcBez_Franz.ColumnName));
	        ds.Tables.Add(dt);
	        return ds;
	    }

		/// <summary>
		/// Gets the XML string from data set.
		/// </summary>
		/// <param name="pDataSet">The p data set.</param>
		/// <returns>string</returns>
		public string GetXmlStringFromDataSet(System.Data.DataSet pDataSet)
		{
			string returnValue = "";
			if (pDataSet != null)
			{
				// Only data is written, without schema, matching how GetDataSetFromXmlString reads
				// it back.
				returnValue = DataSetHelper.GetXML(pDataSet, System.Data.XmlWriteMode.IgnoreSchema);
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the report def by name.
		/// </summary>
		/// <param name="pReportName">The p report name.</param>
		/// <returns>ALReportDef</returns>
		public static ALReportDef GetReportDefByName(string pReportName)
		{
            // The query is already limited to the mandant and module; the loop checks both again
            // and compares names without regard to case.
            foreach (ALReportDef curDef in ALReportDefBase.QueryAllMandantModul(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul))
			{
				if (curDef.PReportNorrolix.ToLower() == pReportName.ToLower()
					&& curDef.PMandantKey == LoginUser.PUserInfo.PMandant
					&& curDef.PModulKey == LoginUser.PUserInfo.PModul)
				{
					return curDef;
				}
			}
			return null;
		}

		#endregion

        #region IALReportDefBase Members

        bool IALReportDefBase.ReloadFromDB()
        {
            return base.ReloadFromDB();
        }

        #endregion
    }
}
