using System.Windows.Forms;
using Ch.QuaroRa;           //LoggerIG
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    public partial class PostleitzahlDetail : FormIGStepMiddleBase, IStepOk, IStepCancel, IStepIsDirty, IStepForm
    {
    }
}
