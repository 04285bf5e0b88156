
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvTextverz: ALbvTextverzBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvTextverz()
        {
        }
    }

}
