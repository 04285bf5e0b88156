using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALBuFaRole.
    /// </summary>
	[Serializable]
	public class ALBuFaRole : ALBuFaRoleBase
	{
		#region Spalten

		// Positions of the columns, in the order of GetTableInfo (CColumnCount = 9)
		public const int CColBuFaRoleIDKey = 0;
		public const int CColBuFaRole = 1;
		public const int CColBuFaDefault = 2;
		public const int CColBuFaObjektTypID = 3;
		public const int CColBuFaID = 4;
		public const int CColCDate = 5;
		public const int CColCUser = 6;
		public const int CColMDate = 7;
		public const int CColMUser = 8;

		#endregion

		#region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALBuFaRole"/> class.
        /// </summary>
		public ALBuFaRole() :
			base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ALBuFaRole"/> class.
		/// </summary>
		protected ALBuFaRole (System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : 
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

		/// <summary>
		/// The name of the role number PBuFaRole (Normal, Detail, Report, Export).
		/// </summary>
		public override string PRoleText
		{
			set { }
			get { return ALRoleSet.GetRoleText(PBuFaRole); }
		}

		/// <summary>
		/// Facade, object type and role in one text, e.g. "Partner Person Detail".
		/// </summary>
		public override string PBuFaObjTypRoleBez
		{
			set { }
			get { return PFKBuFassadeForBuFaRole.PBuFaBez.Trim() + " " + PFKBuFaObjektTypForBuFaRole.PObjektTypBez.Trim() + " " + PRoleText; }
		}

		#endregion // Overrides
	}
}
