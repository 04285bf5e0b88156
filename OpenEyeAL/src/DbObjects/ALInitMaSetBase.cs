/*
 * Wraps a generic DBLayer entity set as a typed collection of ALInitMa entities and exposes it
 * through the service interfaces. Both constructors run Setup to fix the entity type. Every typed
 * accessor then delegates to the base set and casts each result to ALInitMa, so a stored entity
 * that is not an ALInitMa makes the cast throw InvalidCastException.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing.Design;

using Janus.Windows.GridEX;

using DBLayer = Ch.Norrolix.DBLayer;

using Srv = Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALInitMaSetBase : DBLayer.EntitySet,  System.Collections.IEnumerable, Srv.IALInitMaSetBase, Srv.IServiceInfoSet
	{
		#region Constructors 
		public const string CCaptionPrefix_ = "AL_ALInitMa_";

		protected ALInitMaSetBase()  : base()
		{
			this.Setup();
		}

		protected ALInitMaSetBase(string pTableName) : base(pTableName)
		{
			this.Setup();
		}
		#endregion //Constructors 

		/// <summary>
		/// Builds a new list on every read by enumerating the set, so adding to or removing from
		/// the returned list does not change the set itself.
		/// </summary>
		public List<OpenEyeAL.DbObjects.ALInitMa> PEntityList
		{
			get
			{
				List<OpenEyeAL.DbObjects.ALInitMa> qReturn = new List<OpenEyeAL.DbObjects.ALInitMa>();
				foreach (OpenEyeAL.DbObjects.ALInitMa qItem__ in this) { qReturn.Add(qItem__); }
				return qReturn;
			}
		}

		/// <summary>
		/// Same snapshot as PEntityList but typed as the service interface; each item must
		/// implement Srv.IALInitMa or the foreach cast throws.
		/// </summary>
		public List<Srv.IALInitMa> PIServiceList
		{
			get
			{
				List<Srv.IALInitMa> qReturn = new List<Srv.IALInitMa>();
				foreach (Srv.IALInitMa qItem__ in this) { qReturn.Add(qItem__); }
				return qReturn;
			}
		} // PIServiceList 

		/// <summary>
		/// Called from both constructors so PEntityType is ALInitMa before the set is used.
		/// </summary>
		private void Setup()
		{
			this.PEntityType = typeof(Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa);
		}

		public new Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa GetEntity(int pIndex)
		{
			return (Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa)base.GetEntity(pIndex);
		}

		public new Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Casts each entity through ConvertAll into a new list; null elements stay null, and a
		/// null pEntities throws NullReferenceException.
		/// </summary>
		public static List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa> ConvertList(List<DBLayer.Entity> pEntities)
		{

			List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa> mItems = pEntities.ConvertAll(item => ((Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa)item));
			return mItems;
		}

		public new virtual List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa> GetRelatedFor(string pGroupKey)
		{
			List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa> qList = base.GetRelatedFor(pGroupKey).ConvertAll(item => ((Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa)item));
			return qList;
		}

		public virtual new List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa> GetRelatedFor(DBLayer.Entity pEntity, params string[] pPropertyNames)
		{
			List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa> qList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => ((Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa)item));
			return qList;
		} //GetRelatedFor

		#region IALInitMaSetBase Members

		/// <summary>
		/// Explicit interface members forward to the inherited members of the same name, so service
		/// callers read the same values as the set itself.
		/// </summary>
		int Srv.IALInitMaSetBase.PCount
		{
			get { return this.PCount; }
		}

		#endregion

		#region IServiceInfoSet Members

		GridEXColumn Srv.IServiceInfoSet.PColPIsToDelete
		{
			get { return this.PColPIsToDelete; }
		}

		GridEXColumn Srv.IServiceInfoSet.PColPIsViewSelected
		{
			get { return this.PColPIsViewSelected; }
		}

		GridEXColumn Srv.IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
		{
			get { return this.PColPHasTermineOrAufgabenVerweis; }
		} 
		#endregion
	} // class ALInitMaSetBase 
} // namespace Ch.Norrolix.OpenEyeAL.DbObjects
