/*
 * Prepares a DataTable for rows of the CALuPostleitzahlSuchen shape, within the partial
 * ALDataSetHelper class. The method renames the table and appends thirteen typed columns through
 * DataHelper.AddNewColumn, all sharing one prefix chosen by the caller.
 */
using System;
using System.Data;
using Ch.QuaroRa;
using DataHelper = Ch.QuaroRa.DataHelper;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALDataSetHelper
	{
		#region CALuPostleitzahlSuchen	
		
		/// <summary>
		/// Changes the passed table in place and returns nothing, so pDataTable must not be null; a
		/// prefix of "X_" gives columns such as "X_AL_PLZ_PLZ".
		/// </summary>
		public static void FillSchemaForTableALuPostleitzahlSuchen(DataTable pDataTable,string pColumnPrefix)
		{
			pDataTable.TableName = CALuPostleitzahlSuchen;
			// A null prefix gives the bare column names, the same as an empty one.
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_PLZ", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_PLZZUS", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_PLZ_ORT", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_PLZ_KANTON", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_AUSL_ADR_JN", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_BFSNR", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_ONRP_ERSATZ", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_ONRP", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_POSTLEITZAHL_KEY", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_ERF_USER", typeof(int));
			// This column holds binary values as a byte array rather than text.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix+"AL_PLZ_KeinHeimatOrt", typeof(int));
		}
		
		#endregion	
	}
}
