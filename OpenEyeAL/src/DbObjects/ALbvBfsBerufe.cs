
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvBfsBerufe: ALbvBfsBerufeBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvBfsBerufe()
        {
        }
    }

}
