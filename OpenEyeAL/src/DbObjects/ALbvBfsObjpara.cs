
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvBfsObjpara: ALbvBfsObjparaBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvBfsObjpara()
        {
        }
    }

}
