
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvModul: ALbvModulBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvModul()
        {
        }
    }

}
