
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvPostleitzahl: ALbvPostleitzahlBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvPostleitzahl()
        {
        }
    }

}
