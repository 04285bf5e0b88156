/*
 * Drives a MainApplBase subclass through startup and group switching. Each window registers
 * UcMainApplBase view types as contents, plus groups that point at a content by its key, and in
 * one window an action. The test views record the PParamInt1 of the DataInterface they are loaded
 * or refreshed with. One test starts on a named group and action through StartInfo and checks that
 * the navigator and the tab strip follow each other. The other checks that a tab switch is refused
 * while the view being left fails ValidateIG.
 */
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Forms.MainAppl;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// The main window as a program builds it on MainApplBase: groups and an action with
    /// UcMainApplBase contents, started on a named group and action by a StartInfo.
    /// </summary>
    public class MainApplTests
    {
        public class UcKunde : UcMainApplBase
        {
            /// <summary>
            /// -2 marks a view that was never loaded; LoadData and RefreshData both overwrite it
            /// with the parameter of the DataInterface handed to the view.
            /// </summary>
            public int PGeladen = -2;
            protected override void LoadData() { PGeladen = PDataInterface.PParamInt1; }
            protected override void RefreshData() { PGeladen = PDataInterface.PParamInt1; }
        }
        /// <summary>
        /// These subclasses only supply a distinct type for each content, so each content builds
        /// its own kind of view.
        /// </summary>
        public class UcAuftrag : UcKunde { }
        public class UcSuche : UcKunde { }

        private class Hauptfenster : MainApplBase
        {
            public MainApplInfoAction PSuche;
            public Hauptfenster(StartInfo pStartInfo) : base(pStartInfo) { }
            protected override void DoSetRunning(bool pIsRunning) { }
            protected override void LoadApplications()
            {
                AddContent("Kunden", new MainApplInfoContent("Kunden", (Image)null, typeof(UcKunde), false, false));
                AddContent("Auftraege", new MainApplInfoContent("Auftraege", (Image)null, typeof(UcAuftrag), false, false));
                MainApplInfoContent suche = AddContent("Suche", new MainApplInfoContent("Suche", (Image)null, typeof(UcSuche), false, false));
                // The first argument of AddGroup is the text the navigator shows, such as
                // Aufträge. LoadGroup finds the group by the name inside MainApplInfoGroup, such
                // as Auftraege, and its third argument names the content key the group opens.
                MainApplInfoGroup kunden = AddGroup("Kunden", new MainApplInfoGroup("Kunden", (Image)null, "Kunden"));
                AddGroup("Aufträge", new MainApplInfoGroup("Auftraege", (Image)null, "Auftraege"));
                // The action ties the Suche content to the Kunden group; StartInfo names the
                // action Suche, so its view is expected to receive the second DataInterface, which
                // carries 7.
                PSuche = AddAction(1, "Suche", new MainApplInfoAction(kunden, suche, "Suche"));
            }
        }

        /// <summary>
        /// Returns the first UITabControlIG found by GetAllControls under pControl, or null when
        /// the window has none.
        /// </summary>
        private static UITabControlIG Tabs(Control pControl)
        {
            foreach (Control control in CommonHelper.GetAllControls(pControl, false))
            {
                if (control is UITabControlIG)
                    return (UITabControlIG)control;
            }
            return null;
        }

        [Fact]
        public void StartInfoAndLoadGroupReachTheNamedGroupAndActionAndTabsFollowTheNavigator()
        {
            DataInterface kunde = new DataInterface { PParamInt1 = 42 };
            DataInterface suche = new DataInterface { PParamInt1 = 7 };
            // StartInfo names the group Kunden and the action Suche, with 42 meant for the group's
            // view and 7 for the action's view.
            using (Hauptfenster main = new Hauptfenster(new StartInfo("Kunden", "Suche", kunde, suche)))
            {
                WindowsTestEnvironment.WithoutMessageBoxes(delegate
                {
                    main.Show();
                    // DoEvents runs the messages queued while the window was shown, before the
                    // assertions look at the navigator and the views.
                    Application.DoEvents();
                });
                Assert.Equal("Kunden", main.PAktGroupContentName);
                Assert.Equal("Kunden", main.PNavigator.SelectedPanel.Text);
                Assert.Equal(7, ((UcKunde)main.PSuche.PContentInfo.PUcMainApplBase).PGeladen);
                // The group's view is the first control of the top content panel, so its 42 shows
                // it got the first DataInterface.
                UcKunde kundenView = (UcKunde)main.PTopContentPanel.Controls[0];
                Assert.Equal(42, kundenView.PGeladen);

                Assert.True(main.LoadGroup("Auftraege", null));
                Assert.Equal("Aufträge", main.PNavigator.SelectedPanel.Text);
                UITabControlIG tabs = Tabs(main);
                // Loading a second group opens a second tab beside Kunden rather than replacing
                // it.
                Assert.Equal(2, tabs.TabPages.Count);

                // Back to the first tab: the navigator follows, the view keeps its customer.
                tabs.SelectedTab = tabs.TabPages[1];
                Application.DoEvents();
                Assert.Equal("Kunden", main.PNavigator.SelectedPanel.Text);
                // The Kunden view instance is reused, not rebuilt, and it still holds 42.
                Assert.Same(kundenView, main.PTopContentPanel.Controls[0]);
                Assert.Equal(42, kundenView.PGeladen);
                // Selecting the other tab switches the navigator back to Aufträge, so the
                // navigator follows the tabs in both directions.
                tabs.SelectedTab = tabs.TabPages[0];
                Application.DoEvents();
                Assert.Equal("Aufträge", main.PNavigator.SelectedPanel.Text);
                main.Close();
            }
        }

        /// <summary>A view whose input does not validate.</summary>
        public class UcUngueltig : UcKunde
        {
            /// <summary>
            /// Because validation always fails, the tab strip can never leave this view.
            /// </summary>
            public override bool ValidateIG() { return false; }
        }

        private class HauptfensterMitEingabe : MainApplBase
        {
            /// <summary>
            /// StartInfo is null here, so the test picks the group itself through LoadGroup.
            /// </summary>
            public HauptfensterMitEingabe() : base(null) { }
            protected override void DoSetRunning(bool pIsRunning) { }
            protected override void LoadApplications()
            {
                AddContent("Kunden", new MainApplInfoContent("Kunden", (Image)null, typeof(UcKunde), false, false));
                AddContent("Eingabe", new MainApplInfoContent("Eingabe", (Image)null, typeof(UcUngueltig), false, false));
                AddGroup("Kunden", new MainApplInfoGroup("Kunden", (Image)null, "Kunden"));
                AddGroup("Eingabe", new MainApplInfoGroup("Eingabe", (Image)null, "Eingabe"));
            }
        }

        /// <summary>A tab switch is refused while the view being left holds input that does not validate.</summary>
        [Fact]
        public void ATabSwitchIsRefusedWhileTheViewBeingLeftDoesNotValidate()
        {
            using (HauptfensterMitEingabe main = new HauptfensterMitEingabe())
            {
                WindowsTestEnvironment.WithoutMessageBoxes(delegate
                {
                    main.Show();
                    Application.DoEvents();
                });
                Assert.True(main.LoadGroup("Eingabe", null));
                UITabControlIG tabs = Tabs(main);
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.Equal("Eingabe", main.PAktGroupContentName);
                // The tab order is not assumed: the Eingabe tab is whichever is selected after
                // LoadGroup, and the other one is Kunden.
                var eingabe = tabs.SelectedTab;
                var kunden = tabs.TabPages[0] == eingabe ? tabs.TabPages[1] : tabs.TabPages[0];

                tabs.SelectedTab = kunden;
                Application.DoEvents();
                // The selection returns to Eingabe and the current group stays Eingabe, since
                // UcUngueltig.ValidateIG returns false.
                Assert.Same(eingabe, tabs.SelectedTab);
                Assert.Equal("Eingabe", main.PAktGroupContentName);
                main.Close();
            }
        }
    }
}
