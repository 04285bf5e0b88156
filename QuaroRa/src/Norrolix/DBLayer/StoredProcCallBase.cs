/*
 * Static helpers shared by classes that build SQL for stored-procedure calls. A lazily created
 * SteuerInfo holds the shared PUseAndInsteadOfOr option until ClearSteuerInfo discards it. The
 * other helpers test object values, turn search text into LIKE patterns and build WHERE fragments.
 * They also narrow a SELECT to a chosen column list taken from an Entity.TableInfo, pruning a
 * DataTable to match.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using System.Linq;
using System.Linq.Expressions;

using System.DirectoryServices;

using Ch.Norrolix.Windows;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer
{
	public class StoredProcCallBase
	{
		#region Steuerelemente fuer SPLoading


		/// <summary>
		/// Created on first access and kept in the static pStInfo. After ClearSteuerInfo, the next
		/// access starts from a fresh object with PUseAndInsteadOfOr false.
		/// </summary>
		public static SteuerInfo PSteuerInfo
		{
			get
			{
				if (pStInfo == null)
				{
					pStInfo = new SteuerInfo();
				}
				return pStInfo;
			}
		}

		public static void ClearSteuerInfo()
		{
			pStInfo = null;
		}

		public class SteuerInfo
		{
			public bool PUseAndInsteadOfOr
			{
				get;
				set;
			}
		}
		#endregion Steuerelemente fuer SPLoading

		#region Helpers

		/// <summary>
		/// Returns 1 when the value is filled (checked without trimming) and 2 otherwise.
		/// </summary>
		public static int NV(object pValue)
		{
			if (StringHandler.IsFilled(pValue, false))
				return 1;
			return 2;
		}

		private static bool IsParam(string pValue)
		{
			if (pValue.StartsWith("@") && !pValue.Contains("'") && !pValue.Contains("\""))
				return true;

			if (pValue.Contains("(@"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// True only for a filled value whose text StringHandler.IsTrueValue accepts; any exception
		/// from that check gives false.
		/// </summary>
		public static bool IsTrue(object pValue)
		{
			if (StringHandler.IsFilled(pValue))
			{
				try
				{
					if (StringHandler.IsTrueValue(pValue.ToString()))
						return true;
				}
				catch
				{ }
			}
			return false;
		}

		/// <summary>
		/// Because it negates IsTrue, this is also true for null or unfilled values.
		/// </summary>
		public static bool IsFalse(object pValue)
		{
			return !IsTrue(pValue);
		}

		/// <summary>
		/// The five date checks compare against the date in their names. An unfilled value gives
		/// false, and a filled value that is not a boxed DateTime throws InvalidCastException on
		/// the cast.
		/// </summary>
		public static bool IsGreater17531231(object pValue)
		{
			if (StringHandler.IsFilled(pValue) && (DateTime)pValue > new DateTime(1753, 12, 31))
				return true;
			return false;
		}

		public static bool IsEqual17531231(object pValue)
		{
			if (StringHandler.IsFilled(pValue) && (DateTime)pValue == new DateTime(1753, 12, 31))
				return true;
			return false;
		}

		public static bool IsGreaterEqual17531231(object pValue)
		{
			if (StringHandler.IsFilled(pValue) && (DateTime)pValue >= new DateTime(1753, 12, 31))
				return true;
			return false;
		}

		public static bool IsLess17531231(object pValue)
		{
			if (StringHandler.IsFilled(pValue) && (DateTime)pValue < new DateTime(1753, 12, 31))
				return true;
			return false;
		}

		public static bool IsLessEqual17531231(object pValue)
		{
			if (StringHandler.IsFilled(pValue) && (DateTime)pValue <= new DateTime(1753, 12, 31))
				return true;
			return false;
		}

		public static bool IsFilled(object pValue)
		{
			if (StringHandler.IsFilled(pValue))
				return true;
			return false;
		}

		public static bool IsFilled(object pValue, bool pWithTrim)
		{
			if (StringHandler.IsFilled(pValue, pWithTrim))
				return true;
			return false;
		}

		static SteuerInfo pStInfo = null;

		#endregion

		#region Convert-Helpers

		protected static void SetUpper(ref string pValue)
		{
			if (pValue != null)
				pValue = pValue.ToUpper();
		}

		protected static void SetLower(ref string pValue)
		{
			if (pValue != null)
				pValue = pValue.ToLower();
		}




		/// <summary>
		/// Turns "*" wildcards into "%" and adds a leading or trailing "%" when requested and not
		/// already present; null stays null. Example: "ab*c" with pStart true and pEnd false
		/// becomes "%ab%c".
		/// </summary>
		protected static void SetLike(ref string pValue, bool pStart, bool pEnd)
		{
			if (pValue != null)
			{
				pValue = pValue.Replace("*", "%");

				if (pStart && !pValue.StartsWith("%"))
					pValue = "%" + pValue;

				if (pEnd && !pValue.EndsWith("%"))
					pValue = pValue + "%";
			}
		}

		/// <summary>
		/// Upper-casing happens after the pattern is built, which leaves "%" unchanged.
		/// </summary>
		protected static void SetLikeUpper(ref string pValue, bool pStart, bool pEnd)
		{
			if (pValue != null)
			{
				SetLike(ref pValue, pStart, pEnd);

				pValue = pValue.ToUpper();
			}

		}

		protected static void SetLikeLower(ref string pValue, bool pStart, bool pEnd)
		{
			if (pValue != null)
			{
				SetLike(ref pValue, pStart, pEnd);

				pValue = pValue.ToLower();
			}

		}


		#endregion

		#region Build SQL

		/// <summary>
		/// Wraps the column in nested REPLACE calls that map each listed accented lower-case letter
		/// to a plain form, for example 'ä' to 'ae'. pColumnName is inserted as given.
		/// </summary>
		protected static string CreateUmlauteString(string pColumnName)
		{
			string sql = "replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace({0},'ä','ae'),'ö','oe'),'ü', 'ue'),'à','a'),'â','a'),'æ','a'),'ç','c'),'è','e'),'é','e'),'ê','e'),'ë','e'),'î','i'),'ï','i'),'ô','o'),'œ', 'o'),'ù','u'),'û','u'),'ÿ','y')";
			return string.Format(sql, pColumnName);
		}

		/// <summary>
		/// Uses a space as delimiter, so values are written between spaces and embedded quotes are
		/// left as they are.
		/// </summary>
		protected static string CreateAndOr(string pFieldName, List<string> pValueList, string pOperator, string pAndOr)
		{
			return CreateAndOr(pFieldName, pValueList, pOperator, pAndOr, ' ');
		}

		/// <summary>
		/// Joins one "field operator value" comparison per list entry with pAndOr. Embedded single
		/// quotes are doubled only when pApo is a single quote. Example: "Name", ["a","b"], "=",
		/// "OR", '\'' gives "Name = 'a' OR Name = 'b'"; an empty list gives an empty string.
		/// </summary>
		protected static string CreateAndOr(string pFieldName, List<string> pValueList, string pOperator, string pAndOr, char pApo)
		{
			StringBuilder sql = new StringBuilder();
			foreach (string value in pValueList)
			{
				if (sql.Length > 0)
				{
					sql.Append(" " + pAndOr + " ");
				}

				sql.Append(pFieldName);
				sql.Append(" " + pOperator + " ");
				sql.Append(pApo);
				sql.Append(pApo == '\'' && value != null ? value.Replace("'", "''") : value);
				sql.Append(pApo);
			}
			return sql.ToString();
		}

		#endregion

    #region Create SQL-Select from TableDefinition and SelectColumns 

    public static string GetColumnList(Entity.TableInfo pTableInfo, params string[] pSelectColumns)
    {
      return GetColumnList(null, pTableInfo, pSelectColumns);
    }

    public static string GetPartialSql(string pSql, Entity.TableInfo pTableInfo, params string[] pSelectColumns)
    {
      return GetPartialSql(pSql, null, pTableInfo, pSelectColumns);
    }

    /// <summary>
    /// Without select columns, returns the table's full column list. Otherwise the entries are
    /// column names plus the control tokens "ExcludeLargeObjectCols" and IGCNB's _NoAuto, _Only,
    /// _NoPKs and _NoFKs. A "-" prefix on any entry strips the dash and switches the whole list to
    /// exclude mode, so every listed name then counts as an exclusion.
    /// </summary>
    public static string GetColumnList(DataTable pDataTable, Entity.TableInfo pTableInfo, params string[] pSelectColumns)
    {
      if (!HasSelectColumns(pSelectColumns))
      {
        return pTableInfo.GetColumnList();
      }

      bool exclude = false;

      bool excludeLOBCols = false;
      bool withAuto = true;
      bool withPKs = true;
      bool withFKs = true;

      IGColNameBase IGCNB = new IGColNameBase();
      List<string> constraintCols = new List<string>(pSelectColumns);
      List<string> resultCols = new List<string>();

      List<SqlDbType> lobTypes = null;

      if (constraintCols.Contains("ExcludeLargeObjectCols"))
      {
        lobTypes = new List<SqlDbType>();
        lobTypes.Add(SqlDbType.VarBinary);
        lobTypes.Add(SqlDbType.VarChar);
        lobTypes.Add(SqlDbType.Variant);
        lobTypes.Add(SqlDbType.NChar);
        lobTypes.Add(SqlDbType.NText);
        lobTypes.Add(SqlDbType.NVarChar);
        lobTypes.Add(SqlDbType.Text);
        lobTypes.Add(SqlDbType.Image);
        excludeLOBCols = true;
      }

      if (constraintCols.Contains(IGCNB._NoAuto) || constraintCols.Contains(IGCNB._Only))
      {
        withAuto = false;
      }

      if (constraintCols.Contains(IGCNB._NoPKs))
      {
        withPKs = false;
      }

      if (constraintCols.Contains(IGCNB._NoFKs))
      {
        withFKs = false;
      }



      // check exclude columns
      foreach (string col in new List<string>(constraintCols))
      {
        if (col.StartsWith("-"))
        {
          constraintCols.Remove(col);
          constraintCols.Add(col.TrimStart(new char[] { '-' }));

          exclude = true;
        }
      }

      // now add columns
      foreach(Entity.ColumnInfo ci in pTableInfo.PColumnInfos.GetDBColumns())
      {
        if (resultCols.Contains(ci.PColumnName))
        {
          // nicht doppelt
        }
        else
        {
          if (withAuto)
          {
            if ((ci.PIsKey && withPKs) || (ci.PIsFK && withFKs) || ci.PIsTimeStamp)
            {
              resultCols.Add(ci.PColumnName);
              continue;
            }
          }

          if (excludeLOBCols)
          {
            if (lobTypes.Contains(ci.PSqlType) && ci.PSize == -1 && !constraintCols.Contains(ci.PColumnName))
            {
              continue;
            }
            else
            {
              if (!exclude)
              {
                resultCols.Add(ci.PColumnName);
                continue;
              }
            }
          }

          if (!exclude)
          {
            if (constraintCols.Contains(ci.PColumnName))
            {
              resultCols.Add(ci.PColumnName);
            }
          }
          else
          {
            if (!constraintCols.Contains(ci.PColumnName))
            {
              resultCols.Add(ci.PColumnName);
            }
          }
        }
      }
      // Side effect: columns of pDataTable that are not in the result are removed, so the table
      // matches the generated SELECT.
      if (pDataTable != null)
      {
        foreach (DataColumn col in new ArrayList(pDataTable.Columns))
        {
          if (!resultCols.Contains(col.ColumnName))
          {
            pDataTable.Columns.Remove(col);
          }
        }
      }

      return StringHandler.ArrayListToString(new ArrayList(resultCols.ToArray()), ',');
    }

		public static bool HasSelectColumns(params string[] pSelectColumns)
		{
			if (pSelectColumns == null || pSelectColumns.Length == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns pSql unchanged when no select columns are given. Otherwise it rebuilds the
		/// select list, looking for DISTINCT and TOP only in the first 25 characters, upper-cased
		/// and trimmed. It then appends the part of pSql from " from " onward as returned by
		/// StringHandler.TruncBefore.
		/// </summary>
		public static string GetPartialSql(string pSql, DataTable pDataTable, Entity.TableInfo pTableInfo, params string[] pSelectColumns)
		{
			string resultSql = pSql;
			if (HasSelectColumns(pSelectColumns))
			{
				resultSql = "SELECT ";
				string toTruncFrom = pSql.Substring(0, Math.Min(25, pSql.Length)).ToUpper().Trim();
				if (toTruncFrom.Contains(" DISTINCT "))
				{
					resultSql += "DISTINCT ";
				}

        // Normalizes "TOP(" so that the split on " TOP " also finds this form.
        toTruncFrom = toTruncFrom.Replace("TOP(", "TOP (");

				string top = "";
				if (toTruncFrom.Contains(" TOP "))
				{
					// Keeps the token after TOP up to the next space. Example: "SELECT TOP 10 A,B
					// FROM T" gives " TOP 10 ", and "TOP(5)" gives " TOP (5) ".
					string[] parts = toTruncFrom.Split(new string[] { " TOP " }, StringSplitOptions.RemoveEmptyEntries);
					string[] parts2 = parts[1].Split(new char[] { ' ' });
					top = " TOP " + parts2[0] + " ";
				}
				else
				{
					top = "";
				}

        string collist = GetColumnList(pDataTable, pTableInfo, pSelectColumns);
				resultSql += top + collist + StringHandler.TruncBefore(pSql, " from ", true, true, true);
			}
			return resultSql;
		}

		#endregion



	}
}
