/*
 * Serves as an abstract DataSet base for business facades: subclasses load data in Fill, name the
 * main table in PMainTable and build a business object from one row in DoGetBO. GetBO remembers
 * the last row and business object so that PDataRowPosition and RejectChanges can use them, and
 * helpers are kept one per exact runtime type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
	public abstract class BFBase : DataSet
	{
		#region Konstanten
		public const string CLabelTable = "LabelTable";
		#endregion

		#region Attribute
		private ArrayList helperList = new ArrayList();
		private IGKeyCollection keys = new IGKeyCollection();
		private int pos = -1;
        private DataRow dataRow = null;
		private BOBase saveBo = null;
		#endregion
		
		#region Konstuktor
		public BFBase()
		{
		}
		#endregion

		#region BFBase-Member: Fill, GetBO, PDataRowPos, ClearErrors, AddHelper, GetHelper
        public abstract void Fill();

        /// <summary>
        /// This delegates to GetBO(DataRow) first because that call resets pos to -1. Assigning
        /// pPos afterwards keeps the known index, so PDataRowPosition needs no search.
        /// </summary>
        public BOBase GetBO(int pPos)
        {
            DataRow tmp = PMainTable.Rows[pPos];
            BOBase bo = GetBO(tmp);
            pos = pPos;
            return bo;
        }
        /// <summary>
        /// Resets the cached position so PDataRowPosition searches for the new row, and keeps the
        /// returned object for RejectChanges.
        /// </summary>
        public BOBase GetBO(DataRow pDataRow)
		{
			pos = -1;
			dataRow = pDataRow;
			saveBo = DoGetBO(pDataRow);

			return saveBo;
		}
		protected abstract BOBase DoGetBO(DataRow pDataRow);

		public abstract DataTable PMainTable{ get;}
		public int PDataRowPosition
		{
			get{
				// Finds the index lazily by comparing row references and caches it in pos; a row
				// not found in PMainTable leaves -1. Example: after GetBO(row) on the third row,
				// the first read scans and returns 2.
				if (pos < 0 && dataRow != null)
				{
					int i = -1;
					foreach(DataRow row in PMainTable.Rows)
					{
						i++;
						if (row == dataRow)
						{
							pos = i;
							break;
						}
					}
				}
				
				return pos;
			}
		}

		public void ClearErrors()
		{
			DataHelper.ClearAllErrors(this);
		}
		
		protected void AddHelper(BFHelperBase pHelper)
        {
            if (pHelper != null && GetHelper(pHelper.GetType()) == null)
            {
                helperList.Add(pHelper);
            }
        }
		public BFHelperBase GetHelper(Type pType)
		{
			foreach(Object o in helperList)
			{
				if (o.GetType() == pType)
				{
					return (BFHelperBase) o;
				}
			}

			return null;
		}
		public void RemoveHelper(Type pType)
		{
			// Iterates over a copy because removing from helperList while enumerating it would
			// throw.
			foreach(Object o in new ArrayList(helperList))
			{
				if (o.GetType() == pType)
				{
					helperList.Remove(o);
				}
			}
		}
		#endregion

		#region Methoden: AddFillKey
		public void AddFillKey(IGKeyBase pIGKey)
		{
			keys.Add(pIGKey);
		}
		public void AddFillKey(IGKeyCollection pIGKeyCollection)
		{
			keys.AddRange(pIGKeyCollection);
		}
		#endregion

		#region Properties: Userinfo
		public IGKeyCollection PFillKeys
		{
			get{
				return keys;
			}
		}
		public UserInfo PUserInfo
		{
			get{
				return LoginUser.PUserInfo;
			}
		}
		public bool GetIsDirty(int pPos)
		{
			if (HasChanges())
			{
				return GetBO(pPos).PIsBODirty;
			}
			else
				return false;
		}

		public override void RejectChanges()
		{
			if (saveBo != null)
			{
				saveBo.RejectAllChanges();
			}
			base.RejectChanges();
		}
		#endregion
	}
}
