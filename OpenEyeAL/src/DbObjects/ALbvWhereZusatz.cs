
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvWhereZusatz: ALbvWhereZusatzBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvWhereZusatz()
        {
        }
    }

}
