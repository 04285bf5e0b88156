
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvBfsObjfelder: ALbvBfsObjfelderBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvBfsObjfelder()
        {
        }
    }

}
