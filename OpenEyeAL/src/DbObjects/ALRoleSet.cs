using System;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALRoleSet.
	/// </summary>
	[Serializable]
	public class ALRoleSet
	{
		#region constant definitions

		// hier muessen die Rollen eingetragen werden
		public enum CRole : int
		{
			/// <summary>
			/// The values must stay 1 to 4: the constructor, GetRoleText and GetRoleIndex depend on
			/// these numbers.
			/// </summary>
			Normal = 1,
			Detail = 2,
			Report = 3,
			Export = 4
		}
		#endregion

		#region fields

		/// <summary>
		/// The array size must match the number of CRole members; a new role needs a larger array
		/// and a new entry.
		/// </summary>
		private ALRole[] roleSet = new ALRole[4];
		private ALRole role      = null;
		#endregion


		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ALRoleSet"/> class.
		/// </summary>
		public ALRoleSet()
		{
            roleSet[0] = new ALRole(1, Enum.GetName(typeof(ALRoleSet.CRole), ALRoleSet.CRole.Normal));         
            roleSet[1] = new ALRole(2, Enum.GetName(typeof(ALRoleSet.CRole), ALRoleSet.CRole.Detail));    
            roleSet[2] = new ALRole(3, Enum.GetName(typeof(ALRoleSet.CRole), ALRoleSet.CRole.Report));      
            roleSet[3] = new ALRole(4, Enum.GetName(typeof(ALRoleSet.CRole), ALRoleSet.CRole.Export));    
			// A new set always starts with the Normal role.
			this.role = this.roleSet[0];
		}
		#endregion


		#region public static methods
		/// <summary>
		/// Gets the <see cref="ALRole"/> text.
		/// </summary>
		/// <param name="pInd">The p ind.</param>
		/// <returns>string</returns>
		public static string GetRoleText(int pInd)
		{
            // An unknown number returns null, not an empty string.
            return Enum.GetName(typeof(ALRoleSet.CRole), pInd);
		}

		/// <summary>
		/// Gets the <see cref="ALRole"/> index.
		/// </summary>
		/// <param name="pString">The p string.</param>
		/// <returns>int</returns>
		public static int GetRoleIndex(string pString)
		{
			if (pString.Length > 0)
			{
                // Matching is case-sensitive, and a name that is not defined throws. A numeric
                // string such as "3" is accepted by Enum.Parse.
                return (int)Enum.Parse(typeof(ALRoleSet.CRole), pString, false);
			}
			// An empty string gives 0, which is not a valid role.
			return 0;
		}
		#endregion

		#region public properties
		/// <summary>
		/// Gets the <see cref="ALRole"/> object.
		/// </summary>
		/// <value>The role.</value>
        public ALRole PRole
        {
            get { return this.role; }
        }

		/// <summary>
		/// Gets the <see cref="ALRole"/> text.
		/// </summary>
		/// <value>The role text.</value>
        public string PRoleText
        {
            get { return this.role.PRoleText; }
        }

		/// <summary>
		/// Gets the <see cref="ALRole"/> indexText.
		/// </summary>
		/// <value>The role indexText.</value>
        public int PRoleIndex
        {
            get { return this.role.PRoleIndex; }
        }

		/// <summary>
		/// Gets the <see cref="ALRole"/> set.
		/// </summary>
		/// <value>The role set.</value>
        public ALRole[] PRoleSet
        {
            get { return this.roleSet; }
        }

		/// <summary>
		/// Sets the <see cref="ALRole"/> by index.
		/// </summary>
		/// <param name="pInd">The p ind.</param>
		/// <returns>ALRole</returns>
        public ALRole SetRole(int pInd)
        {
            foreach (ALRole item in this.roleSet)
            {
                if (item.PRoleIndex == pInd)
                {
                    this.role = item;
                    return this.role;
                }
            }
            // An unknown index leaves the current role as it was and returns null.
            return null;
        }

		/// <summary>
		/// Sets the <see cref="ALRole"/> by text.
		/// </summary>
		/// <param name="pString">The p string.</param>
		/// <returns>ALRole</returns>
		public ALRole SetRole(string pString)
		{
			foreach (ALRole item in this.roleSet)
			{
				// The text must match the enum name exactly, case included; if nothing matches,
				// the current role stays as it was.
				if (item.PRoleText == pString)
				{
					this.role = item;
					return this.role;
				}
			}
			return null;
		}
		#endregion
	}
}
