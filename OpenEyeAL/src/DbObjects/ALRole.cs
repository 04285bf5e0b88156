namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALRole.
	/// </summary>
	[System.Serializable]
	public class ALRole
	{
		#region fields

		/// <summary>
		/// Defaults are 0 and "", which no entry in CRole uses.
		/// </summary>
		private int roleIndex     = 0;
		private string roleText = "";

		#endregion


		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ALRole"/> class.
		/// </summary>
		public ALRole()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ALRole"/> class.
		/// </summary>
		/// <param name="pInd">The p ind.</param>
		/// <param name="pString">The p string.</param>
		public ALRole(int pInd, string pString) : base()
		{
			// No check is made that the index and the text belong together.
			this.roleText    = pString;
			this.roleIndex   = pInd;
		}
		#endregion


		#region public Properties

		/// <summary>
		/// Gets the role text.
		/// </summary>
		/// <value>The role text.</value>
		public string PRoleText
		{
			get { return this.roleText; }
		}

        /// <summary>
        /// Gets the role indexText.
        /// </summary>
        /// <value>The role indexText.</value>
        public int PRoleIndex
        {
            get { return this.roleIndex; }
        }
		#endregion
	}
}
