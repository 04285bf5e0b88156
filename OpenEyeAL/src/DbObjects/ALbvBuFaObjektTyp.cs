
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvBuFaObjektTyp: ALbvBuFaObjektTypBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvBuFaObjektTyp()
        {
        }
    }

}
