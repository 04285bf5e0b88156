
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvBeruf: ALbvBerufBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvBeruf()
        {
        }
    }

}
