
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>
    /// Automatisch erzeugtes Statement
    ///</summary>
    public class ALbvKlientArt: ALbvKlientArtBase
    {
        ///<summary>
        /// Constructor
        ///</summary>
        public ALbvKlientArt()
        {
        }
    }

}
