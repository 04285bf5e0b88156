using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public partial class ALObjTypVarLayoutSet
    {



    }
}
