/*
 * Tests RedemptionIG when it answers through the separate FenneNex.exe instead of in process. Each
 * test switches RedemptionIG's caller mode by reflection on its non-public static
 * SetRedemptionCaller. It also points the configuration's production folder at a folder holding
 * FenneNex.exe. Dispose sets the mode back to 2 and restores OUTLOOK_MAILSTORE, whatever the test
 * did. The first test lets a real helper run answer two getters on a stored appointment. The
 * second gives the helper a folder without its dependencies and expects the getter to throw.
 */
using System;
using System.IO;
using System.Reflection;
using Ch.QuaroRa;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Enterprise.Tests.InterCom
{
    /// <summary>
    /// RedemptionIG's route through the helper program: it writes the request, starts FenneNex.exe
    /// (call mode 32 bit) from the production folder and reads the answer.
    /// </summary>
    public class RedemptionIGRoundTripTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "intercom_rt_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Restored in Dispose; because the constructor sets the variable for this process, a
        /// helper process started afterwards inherits it.
        /// </summary>
        private readonly string oldStore = Environment.GetEnvironmentVariable("OUTLOOK_MAILSTORE");

        public RedemptionIGRoundTripTests()
        {
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", Path.Combine(folder, "store"));
        }

        public void Dispose()
        {
            // back to the in-process route, which the other tests take
            typeof(Ch.WelroRio.OutlookWrapper.OutlookWrapper).Assembly.GetType("Ch.WelroRio.OutlookWrapper.RedemptionIG", true)
                .GetMethod("SetRedemptionCaller", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { 2 });
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", oldStore);
            try { Directory.Delete(folder, true); }
            catch { }
        }

        [Fact]
        public void GetterAsksFenneNexAndReadsItsAnswer()
        {
            // The folder of the built FenneNex assembly serves as the production folder, from
            // which the helper executable is started.
            ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(Path.GetDirectoryName(typeof(Ch.WelroRio.FenneNex.Program).Assembly.Location));
            Type rig = typeof(Ch.WelroRio.OutlookWrapper.OutlookWrapper).Assembly.GetType("Ch.WelroRio.OutlookWrapper.RedemptionIG", true);
            rig.GetMethod("SetRedemptionCaller", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { 3 });

            Outlook.Application app = new Outlook.Application();
            Outlook.AppointmentItem appointment = (Outlook.AppointmentItem)app.CreateItem(Outlook.OlItemType.olAppointmentItem);
            appointment.Subject = "Besprechung";
            appointment.Recipients.Add("Anna Muster");
            appointment.Save();
            // An EntryID of Outlook's length: the helper looks up only EntryIDs longer than 36 characters.
            string file = Directory.GetFiles(Path.Combine(folder, "store"), appointment.EntryID + ".xml", SearchOption.AllDirectories)[0];
            string entryID = "00000000" + appointment.EntryID + appointment.EntryID;
            File.Move(file, Path.Combine(Path.GetDirectoryName(file), entryID + ".xml"));
            object item = app.GetNamespace("MAPI").GetItemFromID(entryID);
            // The constructor is non-public, so it is reached through Activator with NonPublic and
            // Instance binding flags; the wrapper gets the item found under the long EntryID.
            object rdi = Activator.CreateInstance(rig, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { item }, null);

            // Each getter call goes through the helper, so a matching answer shows the whole
            // request and answer round trip worked.
            Assert.Equal("Anna Muster", rig.GetMethod("GetTerminRecipients").Invoke(rdi, null));
            Assert.Equal(Environment.UserName, rig.GetMethod("GetOrganizer").Invoke(rdi, null));
        }

        [Fact]
        public void AHelperThatFailsWithoutAnsweringIsReportedAsFailure()
        {
            // FenneNex.exe without the assemblies it needs: it ends at once and leaves the request as it was
            string prod = Directory.CreateDirectory(Path.Combine(folder, "prod")).FullName;
            File.Copy(typeof(Ch.WelroRio.FenneNex.Program).Assembly.Location, Path.Combine(prod, "FenneNex.exe"));
            // PProdFolder is shared configuration, so the old value is put back in finally even
            // when an assertion fails.
            DirectoryInfo oldProd = ConfigurationBase.PInstance.PProdFolder;
            ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(prod);
            try
            {
                Type rig = typeof(Ch.WelroRio.OutlookWrapper.OutlookWrapper).Assembly.GetType("Ch.WelroRio.OutlookWrapper.RedemptionIG", true);
                rig.GetMethod("SetRedemptionCaller", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { 3 });
                Outlook.AppointmentItem appointment = (Outlook.AppointmentItem)new Outlook.Application().CreateItem(Outlook.OlItemType.olAppointmentItem);
                object rdi = Activator.CreateInstance(rig, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { appointment }, null);

                // Reflection wraps the getter's failure in TargetInvocationException; the test
                // asks only that a failure is reported, not for its message.
                Assert.Throws<TargetInvocationException>(() => rig.GetMethod("GetOrganizer").Invoke(rdi, null));
            }
            finally { ConfigurationBase.PInstance.PProdFolder = oldProd; }
        }
    }
}
