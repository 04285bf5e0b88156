/*
 * Prepares a caller-supplied DataTable to receive one of three fixed result shapes: each method
 * names the table from a class constant, then appends typed columns in a set order, optionally
 * prefixing every column name. The methods share no state and do not depend on one another, so
 * they can be called in any order. The two methods for AL_BR_ and AL_TV_ columns add identical
 * lists and differ only in the table name they assign. The third adds thirteen AL_PLZ_ columns.
 */
using System;
using System.Data;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALDataSetHelper
	{
		public static void FillSchemaForTableALuspBerufTextVerz(DataTable pDataTable, string pColumnPrefix)
		{
			// A null pDataTable throws NullReferenceException here, before any column is added;
			// otherwise any existing table name is overwritten.
			pDataTable.TableName = CALusp_BerufTextVerz;
			// A null prefix gives the same unprefixed names as an empty one, e.g. "AL_BR_MANDANT",
			// while a prefix of "X_" gives "X_AL_BR_MANDANT".
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Twenty-one columns follow in two groups, ten AL_BR_ columns then eleven AL_TV_
			// columns; the resulting column order is the order of these calls.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BFS_CODE", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_USER", typeof(Int32));
			// Each group ends with a byte[] rowid column, the only non-scalar type in the list.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_rowid", typeof(byte[]));
			// The AL_TV_ group repeats the AL_BR_ audit columns (MUTDATETIME, MUT_USER, MAND_HERK,
			// ERF_DATUM, ERF_USER) under its own prefix, so both groups can sit in one row without
			// name clashes.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_SPRACHE", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_INH", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MODUL", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_rowid", typeof(byte[]));
		}


		/// <summary>
		/// Adds exactly the same twenty-one columns, types and order as
		/// FillSchemaForTableALuspBerufTextVerz; editing one list without the other makes the two
		/// table shapes diverge.
		/// </summary>
		public static void FillSchemaForTableALuspBerufTextVerzByID(DataTable pDataTable, string pColumnPrefix)
		{
			// Only this assigned table name distinguishes the result from the one built by
			// FillSchemaForTableALuspBerufTextVerz.
			pDataTable.TableName = CALusp_BerufTextVerzByID;
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BFS_CODE", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_SPRACHE", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_INH", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MODUL", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_rowid", typeof(byte[]));
		}


		/// <summary>
		/// Builds a thirteen-column shape using the same naming and null-prefix handling as the
		/// other two methods.
		/// </summary>
		public static void FillSchemaForTableALuspPostleitzahlSuchen(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CALusp_PostleitzahlSuchen;
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// The postal code, suffix, place, canton, ONRP and key columns are typed as string,
			// whereas AL_PLZ_AUSL_ADR_JN, AL_PLZ_BFSNR and AL_PLZ_ERF_USER are Int32.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_PLZ", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_PLZZUS", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_PLZ_ORT", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_PLZ_KANTON", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_AUSL_ADR_JN", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_BFSNR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_ONRP_ERSATZ", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_ONRP", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_POSTLEITZAHL_KEY", typeof(string));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_ERF_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_rowid", typeof(byte[]));
			// This Int32 column is added after the rowid column, so it is the last one; on a table
			// that started empty it lands at index 12.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_PLZ_KeinHeimatOrt", typeof(Int32));
		}	
	}
}
