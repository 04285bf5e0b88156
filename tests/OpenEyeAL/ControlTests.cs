/*
 * Drives the module's street combo, text control, facade detail and municipality dialog by setting
 * their properties or raising their events directly, then asserts on what the controls show or
 * return. Tests that need rows take a handler from ALStandIn on a database name made of the class
 * prefix plus a letter, insert rows with plain SQL and clear the matching entity caches so the
 * next lookup reads the new rows. Find and PressKey reach child controls and key handling without
 * a message loop. Dialogs are shown inside WindowsTestEnvironment.WithoutMessageBoxes, with one
 * Application.DoEvents so their load handlers run before the asserts.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Controls;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.OpenEyeAL.Gui;
using Ch.Norrolix.Services;
using Enterprise.Tests.Windows;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// The module's address and text controls and its facade and municipality screens, driven
    /// through their own events, on a database created from OpenEyeAL.sql.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// "CT" plus the first 12 of the 32 hex digits of a new GUID ("N" has no hyphens), fixed
        /// once for the class; tests append a letter to get distinct database names.
        /// </summary>
        private static readonly string CDatabase = "CT" + Guid.NewGuid().ToString("N").Substring(0, 12);

        private static Control Find(Control pParent, string pName)
        {
            // With searchAllChildren true, nested panels and tabs are searched too; if no control
            // has the name, indexing the empty array throws, so the test fails at the lookup.
            return pParent.Controls.Find(pName, true)[0];
        }

        // A key pressed in pBox, as its message loop raises it.
        private static void PressKey(Control pBox, Keys pKey)
        {
            // OnKeyDown is protected, so it is fetched non-publicly from Control and invoked;
            // virtual dispatch runs the box's own override, if any.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pBox, new object[] { new KeyEventArgs(pKey) });
        }

        [Fact]
        public void EndInTheStreetComboBeforeAnyPostalCodeKeepsTheTypedStreet()
        {
            // No handler or client is set up: the test asserts that End with no postcode list
            // loaded leaves the typed street as it is.
            using (CmbALStrasse street = new CmbALStrasse())
            {
                street.Value = "Bahnhofstrasse";
                PressKey(street.TextBox, Keys.End);
                Assert.Equal("Bahnhofstrasse", street.Text);
            }
        }

        [Fact]
        public void AStreetTypedAfterOneWasPickedFromTheListIsTheSelectedStreet()
        {
            // Two streets under postcode 8000; the test expects FillForPLZ to list Bahnhofstrasse
            // at index 0.
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "S");
            DataBaseFactory.ExecuteCommand(handler, "insert into Strassenverzeichnis (StrassenID, PLZ, Strassenname1) values (1, '8000', 'Bahnhofstrasse')");
            DataBaseFactory.ExecuteCommand(handler, "insert into Strassenverzeichnis (StrassenID, PLZ, Strassenname1) values (2, '8000', 'Seestrasse')");
            ALStrassenverzeichnisBase.ClearCache();
            ALStandIn.AsClient0(() =>
            {
                using (CmbALStrasse street = new CmbALStrasse())
                {
                    street.FillForPLZ("8000");
                    street.SelectedIndex = 0;
                    Assert.Equal("Bahnhofstrasse", street.SelectedStreet.PStrassenname1);
                    // The typed value carries a house number; SelectedStreet is expected to follow
                    // the typed name rather than keep the entry picked at index 0.
                    street.Value = "Seestrasse 5";
                    Assert.Equal("Seestrasse", street.SelectedStreet.PStrassenname1);
                }
            });
        }

        [Fact]
        public void TextTypedAfterTheTextNumberIsSetAgainIsReturnedForItsLanguage()
        {
            // No languages stored: the default ones (1 German ... 3 French).
            ALStandIn.NewHandler(CDatabase + "T");
            ALStandIn.AsClient0(() =>
            {
                using (UcALTextVerz text = new UcALTextVerz())
                {
                    // The form shows a new record twice: the French box the user sees takes the text.
                    text.PTextNr = 0;
                    text.PTextNr = 0;
                    Find(text, "tbTextInh3").Text = "Bonjour";
                    // Array.Find returns null when no entry has language 3, so a missing French
                    // entry ends in a NullReferenceException instead of an assertion message.
                    Assert.Equal("Bonjour", Array.Find(text.GetTextVerz(), t => t.PSpracheKey == 3).PTextInh);
                }
            });
        }

        [Fact]
        public void TheFacadeDetailReportsNoFacadeForAnObjectTypeWithoutOne()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "F");
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFassade (BuFaBez, BuFaKlasse) values ('Partner', 'Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServices')");
            // Only object type 1001 gets a row; the role row refers to object type 1 and facade 1,
            // the ids the test expects the two inserts to receive.
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFaObjektTyp (ObjektTypID, SubObjektTypID, ObjektTypBez) values (1001, 0, 'Person')");
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFaRole (BuFaRole, BuFaObjektTypID, BuFaID) values (1, 1, 1)");
            // other tests' facades, object types and roles with the same ids stay in the caches
            ALBuFassadeBase.ClearCache();
            ALBuFaObjektTypBase.ClearCache();
            ALBuFaRoleBase.ClearCache();
            using (ALFassadeDetail detail = new ALFassadeDetail())
            {
                // 1001 has a role and a facade, so LoadData must return true; 1002 has no object
                // type row and must return false on the same detail instance, after it already
                // loaded 1001.
                foreach (int objektTyp in new[] { 1001, 1002 })
                {
                    DataInterface di = new DataInterface();
                    di.AddKey(new IGKeyInt(ObjectTyp.CALBuFassadeObjektTyp, objektTyp));
                    detail.PDataInterface = di;
                    Assert.Equal(objektTyp == 1001, detail.LoadData());
                }
            }
        }

        // Municipality 261 Zürich with postcode 8000 and additional digit 0 (none in the postcode register).
        private static void InsertZuerich()
        {
            // Both municipality tests use the "G" database, so the row is inserted only while
            // GEMEINDEN is empty; the second test to run would otherwise insert municipality 261 a
            // second time.
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "G");
            if (DataBaseFactory.GetDataTableForCmd(handler, "select GEM_NR_INT from GEMEINDEN").Rows.Count == 0)
                DataBaseFactory.ExecuteCommand(handler, "insert into GEMEINDEN (GEM_NR_INT, GEM_ID, PLZ, ZUSATZZIFFER_POS, ORT, NAME_GEM, AKTIV, STATUS) values (261, 261, '8000', 0, 'Zürich', 'Zürich', 1, 1)");
            // Rebuilds the cached municipality list so the dialog sees the row just inserted.
            ALGemeinden.SetListGemeindenNew();
        }

        [Fact]
        public void TheMunicipalityDialogPreselectsByPostalCodeWithoutAdditionalDigit()
        {
            InsertZuerich();
            WindowsTestEnvironment.WithoutMessageBoxes(() =>
            {
                using (ALGemeindeAuswahl dialog = new ALGemeindeAuswahl("Muster Hans", "Bahnhofstrasse 1", "8000", "", "", 0))
                {
                    dialog.Show();
                    Application.DoEvents();
                    // Municipality 261 is expected zero-padded to four digits.
                    Assert.Equal("0261", Find(dialog, "tbGemId").Text);
                }
            });
        }

        [Fact]
        public void AMunicipalityRejectedForItsPostalCodeIsNotReturnedWhenTheDialogIsClosed()
        {
            InsertZuerich();
            WindowsTestEnvironment.WithoutMessageBoxes(() =>
            {
                // Here the additional digit is "00", which the test name says the municipality is
                // rejected for.
                using (ALGemeindeAuswahl dialog = new ALGemeindeAuswahl("Muster Hans", "Bahnhofstrasse 1", "8000", "00", "", 0))
                {
                    dialog.Show();
                    Application.DoEvents();
                    ((Button)Find(dialog, "btnAuswahl")).PerformClick();
                    // Selecting the rejected municipality must keep the dialog open.
                    Assert.True(dialog.Visible);
                    dialog.Close();
                    // After closing, the rejected choice must not be handed back through
                    // PGemeinde.
                    Assert.Null(dialog.PGemeinde);
                }
            });
        }
    }
}
