namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Summary description for ALObjVerzSet.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class ALObjVerzSet : ALObjVerzSetBase
    {
        #region Constructor

        /// <summary>
        /// Creates a new <b>ALObjVerzSet</b> instance.
        /// </summary>
        public ALObjVerzSet()
        { }

        /// <summary>
        /// Creates a new <b>ALObjVerzSet</b> instance.
        /// </summary>
        public ALObjVerzSet(string pTableName) : base(pTableName)
        { }


        #endregion
    }
}
