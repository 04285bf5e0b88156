
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvBuFaRole: ALbvBuFaRoleBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvBuFaRole()
        {
        }
    }

}
