using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALBuFaObjektTyp.
    /// </summary>
	[Serializable]
	public class ALBuFaObjektTyp : ALBuFaObjektTypBase
	{
		#region Private member variables

		private bool selected = false;
		private bool defaultObj = false;
		private string roleText = "";
		private int roleIndex = 0;

		#endregion
		#region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALBuFaObjektTyp"/> class.
        /// </summary>
		public ALBuFaObjektTyp() :
			base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ALBuFaObjektTyp"/> class.
		/// </summary>
		protected ALBuFaObjektTyp (System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : 
			base (pInfo, pContext)
		{
		}

		#endregion // Ctor
		#region Serialization

        // add serialization support, probably needed if object was inherited
        public new void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
		#endregion // Serialization
		#region Overrides

		public override bool PSelected
		{
			set { selected = value; }
			get { return selected; }
		}

		public override bool PDefault
		{
			set { defaultObj = value; }
			get { return defaultObj; }
		}

		public override string PRoleText
		{
			set { roleText = value; }
			get { return roleText; }
		}

		public override int PRoleIndex
		{
			set { roleIndex = value; }
			get { return roleIndex; }
		}

		/// <summary>
		/// The roles the object type has in its facades, e.g. "Normal Detail", read from the role rows on every read.
		/// </summary>
		public override string PHinweis
		{
			set { }
			get
			{
				string hinweis = "";
				foreach (ALBuFaRole lBuFaRole in ALBuFaRoleBase.GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole(null, PBuFaObjektTypIDKey).PEntities)
					hinweis += ALRoleSet.GetRoleText(lBuFaRole.PBuFaRole) + " ";
				return hinweis.Trim();
			}
		}

		#endregion // Overrides
	}
}
