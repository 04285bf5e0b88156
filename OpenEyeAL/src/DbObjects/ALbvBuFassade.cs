
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvBuFassade: ALbvBuFassadeBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvBuFassade()
        {
        }
    }

}
