
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvALXmlAblage: ALbvALXmlAblageBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvALXmlAblage()
        {
        }
    }

}
