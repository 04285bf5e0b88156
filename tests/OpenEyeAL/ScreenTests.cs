/*
 * Opens the module's dialogs as the program does and checks what they save. Open wraps a use-case
 * kind, an optional key and an integer parameter in a DataInterface, hands it to the form through
 * its FormIG base, shows the form without blocking and pumps messages once so loading runs. Tests
 * then set named controls, call ValidateChildren so the controls' validation events fire before
 * the confirm step, and call BtnOkClicked or click buttons; finally they read the rows back with
 * DataBaseFactory. Most tests run inside WithoutMessageBoxes and AsClient0; two instead poll with
 * a WinForms timer that closes and counts every modal box, to assert how many questions were
 * asked. Tests whose inserted numbers would collide append their own letter to the database name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.OpenEyeAL.Gui;
using Ch.Norrolix.Services;
using Enterprise.Tests.Windows;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// The module's screens as the program opens them: a step form with its DataInterface, shown
    /// (LoadData), edited in its controls and confirmed (BtnOkClicked), on a database created
    /// from OpenEyeAL.sql.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// "SC" plus 12 hex digits of a new GUID; letters appended per test give separate names
        /// where inserted numbers would clash.
        /// </summary>
        private static readonly string CDatabase = "SC" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// pParamInt1 goes into PNonSerializedParamInt1 for forms that read it, such as the
        /// where-addition dialog given 1.
        /// </summary>
        private static T Open<T>(T pForm, ProcessTyp pArt, IGKeyBase pKey, int pParamInt1) where T : Form
        {
            DataInterface di = new DataInterface();
            di.PUseCaseArt = pArt;
            // A null key opens the form with no object selected, as CreateNew and list-style
            // screens are opened.
            if (pKey != null)
                di.AddKey(pKey);
            di.PNonSerializedParamInt1 = pParamInt1;
            ((Ch.Norrolix.Windows.Forms.FormIG)(object)pForm).PDataInterface = di;
            pForm.Show();
            // Show returns at once; DoEvents processes the queued messages so the form's load
            // handlers run before the caller touches its controls.
            Application.DoEvents();
            return pForm;
        }

        private static Control Find(Control pParent, string pName)
        {
            // Same lookup as in the control tests: any depth, and the first match; no match
            // throws.
            return pParent.Controls.Find(pName, true)[0];
        }

        [Fact]
        public void AFacadeIsCreatedAndAnObjectTypeTickedForItsRole()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFaObjektTyp (ObjektTypID, SubObjektTypID, ObjektTypBez) values (1001, 0, 'Person')");
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                // CreateNew with no key: the dialog starts an empty facade.
                ALBuFaDialog neu = Open(new ALBuFaDialog(), ProcessTyp.CreateNew, null, 0);
                Find(neu, "tbBuFaName").Text = "Partner";
                Find(neu, "tbBeschreibung").Text = "Partnerfassade";
                ((Janus.Windows.GridEX.EditControls.MultiColumnCombo)Find(neu, "mccbFassadeKlasse")).Value = "Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServices";
                // Fires the controls' validation events so the typed texts and the chosen class
                // are in place before OK.
                neu.ValidateChildren();
                Assert.True(neu.BtnOkClicked());
                // The generated facade id is read from the last facade key the dialog left in its
                // DataInterface after saving.
                int buFaID = neu.PDataInterface.GetLastIGKeyInt(ObjectTyp.CALBuFassade).PKey;
                Assert.Equal("Partner", DataBaseFactory.GetResult(handler, "select BuFaBez from BuFassade where BuFaID = " + buFaID).GetString("BuFaBez", null));

                // The role dialog for the new facade: its object types in the grid, the first one ticked.
                ALBuFaRolleDialog rollen = Open(new ALBuFaRolleDialog(), ProcessTyp.Update, new IGKeyInt(ObjectTyp.CALBuFassade, buFaID), 0);
                // The first child of the grid control geObj is cast to the DataGridView holding
                // the rows; column 1 is the tick column.
                DataGridView grid = (DataGridView)Find(rollen, "geObj").Controls[0];
                Assert.Equal(1, grid.RowCount);
                // The tick cell is made current before its value is set, as when the user clicks
                // into it.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.Rows[0].Cells[1].Value = true;
                Assert.True(rollen.BtnOkClicked());
                // A role-1 row for object type 1 must now point at the new facade.
                Assert.Equal(buFaID, DataBaseFactory.GetScalar(handler, "select BuFaID from BuFaRole where BuFaObjektTypID = 1 and BuFaRole = 1"));
            }));
        }

        [Fact]
        public void AFacadeLoadedIntoAnOpenDialogShowsAndSavesItsClass()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "K");
            // Two facades without ids in the insert; the test opens them as 1 and 2.
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFassade (BuFaBez, BuFaDesc, BuFaKlasse) values ('Partner', 'Partnerfassade', 'Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServices')");
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFassade (BuFaBez, BuFaDesc, BuFaKlasse) values ('Kunde', 'Kundenfassade', 'Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServicesServer')");
            ALBuFassadeBase.ClearCache();
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                // Opened on facade 1, then loaded again on facade 2.
                ALBuFaDialog dialog = Open(new ALBuFaDialog(), ProcessTyp.Update, new IGKeyInt(ObjectTyp.CALBuFassade, 1), 0);
                // A second facade key is added to the DataInterface the open dialog already holds;
                // LoadData is expected to switch to facade 2.
                dialog.PDataInterface.AddKey(new IGKeyInt(ObjectTyp.CALBuFassade, 2));
                Assert.True(dialog.LoadData());
                Janus.Windows.GridEX.EditControls.MultiColumnCombo klasse = (Janus.Windows.GridEX.EditControls.MultiColumnCombo)Find(dialog, "mccbFassadeKlasse");
                // The class combo must show facade 2's class, not facade 1's.
                Assert.Equal("Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServicesServer", klasse.Value);
                klasse.Value = "Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServicesLocal";
                dialog.ValidateChildren();
                Assert.True(dialog.BtnOkClicked());
            }));
            // Read after the dialog work is finished: facade 2's row must hold the class chosen in
            // the combo.
            Assert.Equal("Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServicesLocal", DataBaseFactory.GetResult(handler, "select BuFaKlasse from BuFassade where BuFaID = 2").GetString("BuFaKlasse", null));
        }

        [Fact]
        public void CancelOnAChangedFacadeAsksOnceAndSavesNothingOnAnUnchangedOneNothing()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "C");
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFassade (BuFaBez, BuFaDesc) values ('Partner', 'Partnerfassade')");
            ALBuFassadeBase.ClearCache();
            // Every box is recorded and closed (answered as not "No").
            System.Collections.Generic.HashSet<Form> boxes = new System.Collections.Generic.HashSet<Form>();
            // A WinForms timer ticks on the UI thread, also inside the message loop a modal box
            // runs, so it can close boxes raised during PerformClick.
            using (Timer watcher = new Timer { Interval = 50 })
            {
                // OpenForms is copied first because closing a form changes the collection being
                // enumerated; HashSet.Add is false for a box already seen, so each box is counted
                // and closed once; the non-modal test dialogs are skipped.
                watcher.Tick += delegate { foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) if (f.Modal && boxes.Add(f)) f.Close(); };
                watcher.Start();
                ALStandIn.AsClient0(() =>
                {
                    // Unchanged: Cancel closes without a question; changed: one question, which rejects and closes.
                    foreach (string text in new[] { null, "Kunde" })
                    {
                        // Pass one leaves the facade unchanged, pass two types "Kunde" into the
                        // name box.
                        ALBuFaDialog dialog = Open(new ALBuFaDialog(), ProcessTyp.Update, new IGKeyInt(ObjectTyp.CALBuFassade, 1), 0);
                        if (text != null)
                            Find(dialog, "tbBuFaName").Text = text;
                        ((Button)Find(dialog, "btnCancel")).PerformClick();
                        // Cancel must close the dialog; a form shown with Show is disposed when it
                        // closes.
                        Assert.True(dialog.IsDisposed);
                        // The count is cumulative: 0 after the unchanged pass, 1 after the changed
                        // one.
                        Assert.Equal(text == null ? 0 : 1, boxes.Count);
                    }
                    // Opened again, the cached facade holds the old text and no change.
                    ALBuFaDialog again = Open(new ALBuFaDialog(), ProcessTyp.Update, new IGKeyInt(ObjectTyp.CALBuFassade, 1), 0);
                    // The dialog is opened again with the same facade key after both passes.
                    Assert.Equal("Partner", Find(again, "tbBuFaName").Text);
                    // IsDirty false means the rejected edit left no pending change behind.
                    Assert.False(again.IsDirty());
                    again.Close();
                });
            }
            // The row still holds "Partner": neither pass wrote to the database.
            Assert.Equal("Partner", DataBaseFactory.GetResult(handler, "select BuFaBez from BuFassade where BuFaID = 1").GetString("BuFaBez", null));
        }

        [Fact]
        public void TheAlignmentDialogSavesACopiedEntryAndClosesWithoutABox()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            // Table 130 has entry 1 in both modules: "männlich" in module 1, "Mann" in module 2.
            InsertCodeTable(handler, 130, "1, 1, 'männlich', '1', 'M'", "1, 2, 'Mann', '1', 'M'");
            ALTabEintragBase.ClearCache();
            // Every box the dialog opens is recorded and closed (answered as not "No").
            System.Collections.Generic.HashSet<Form> boxes = new System.Collections.Generic.HashSet<Form>();
            using (Timer watcher = new Timer { Interval = 50 })
            {
                // Same box watcher as in the cancel test.
                watcher.Tick += delegate { foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) if (f.Modal && boxes.Add(f)) f.Close(); };
                watcher.Start();
                ALStandIn.AsClient0(() =>
                {
                    // Module 2's entry copied onto module 1's ("<<<") and saved: closing asks nothing.
                    ALTabAbgleichDialog dialog = new ALTabAbgleichDialog();
                    // Set before Open so loading reads table 130.
                    dialog.PTabVerzeichnisNr = 130;
                    Open(dialog, ProcessTyp.Update, null, 0);
                    ((Janus.Windows.GridEX.GridEX)Find(dialog, "grdModul2")).Row = 0;
                    ((Button)Find(dialog, "btnChange_M2")).PerformClick();
                    // OK must succeed after the copy from module 2 onto module 1.
                    Assert.True(dialog.BtnOkClicked());
                    // Saving before closing must leave no question about unsaved changes.
                    Assert.Empty(boxes);

                    // A typed change, closed: one question, which rejects the change and closes.
                    dialog = new ALTabAbgleichDialog();
                    dialog.PTabVerzeichnisNr = 130;
                    Open(dialog, ProcessTyp.Update, null, 0);
                    // Typed but never validated or saved, so closing has a change to ask about.
                    Find(dialog, "tbTabEintragBez_M2").Text = "Herr";
                    dialog.Close();
                    Assert.True(dialog.IsDisposed);
                    // boxes still holds the earlier forms, so Single means exactly one box in the
                    // whole test, raised by this close.
                    Assert.Single(boxes);
                });
            }
            // Module 1 holds module 2's "Mann" from the first dialog; the rejected "Herr" never
            // reached module 1.
            Assert.Equal("Mann", DataBaseFactory.GetResult(handler, "select TAB_EINTR_BEZ from TAB_EINTRAG where MODUL = 1").GetString("TAB_EINTR_BEZ", null));
        }

        // Modules 1 and 2 with their names, code table pVerzNr and its German entries ("nr, module, text, BFS code, code").
        private static void InsertCodeTable(ALDataBaseHandler handler, int pVerzNr, params string[] pEntries)
        {
            // Module names are text numbers 601 and 602, resolved through the two TEXTVERZ rows
            // below.
            DataBaseFactory.ExecuteCommand(handler, "insert into MODUL (MANDANT, MODUL, MODUL_BEZ_NR) values (0, 1, 601)");
            DataBaseFactory.ExecuteCommand(handler, "insert into MODUL (MANDANT, MODUL, MODUL_BEZ_NR) values (0, 2, 602)");
            DataBaseFactory.ExecuteCommand(handler, "insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, MODUL, TEXT_INH) values (0, 601, 1, 1, 'Sozialhilfe')");
            DataBaseFactory.ExecuteCommand(handler, "insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, MODUL, TEXT_INH) values (0, 602, 1, 2, 'Vormundschaft')");
            // The directory belongs to module 0 with language code 1; its entries follow for
            // modules 1 and 2.
            DataBaseFactory.ExecuteCommand(handler, "insert into TAB_VERZEICHNIS (TAB_VERZ_NR, TAB_VERZ_SPR_CD, MANDANT, MODUL, TAB_VERZ_BEZ, MODUL_UNABH) values (" + pVerzNr + ", 1, 0, 0, 'Geschlecht', 0)");
            foreach (string entry in pEntries)
            {
                // Each entry is cut at ", ", so a text must not contain ", "; the parts go into
                // the SQL as written, which is why texts carry their own quotes.
                string[] v = entry.Split(new[] { ", " }, StringSplitOptions.None);
                // Every entry gets language 1 and length 3; v[1] is the module, v[3] the BFS code
                // and v[4] the code.
                DataBaseFactory.ExecuteCommand(handler, "insert into TAB_EINTRAG (TAB_EINTR_NR, TAB_EINTR_SPR_CD, TAB_VERZ_NR, MANDANT, MODUL, TAB_EINTR_BEZ, BFS_CODE, TAB_EINTR_CD, TAB_EINTR_LEN) values ("
                    + v[0] + ", 1, " + pVerzNr + ", 0, " + v[1] + ", " + v[2] + ", " + v[3] + ", " + v[4] + ", 3)");
            }
        }

        [Fact]
        public void TheAlignmentDialogSavesOnceOnOKAndASecondDialogSavesAgain()
        {
            // A database of its own: module 1 has entries 1 and 2, module 2 only entry 1.
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "b");
            // Entry 2 exists only in module 1 and is never touched, which the final row list
            // checks.
            InsertCodeTable(handler, 131, "1, 1, 'männlich', '1', 'M'", "2, 1, 'weiblich', '2', 'W'", "1, 2, 'Mann', '1', 'M'");
            ALTabEintragBase.ClearCache();
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                // Module 1's entry 1 copied onto module 2's (">>>"), in the second dialog after a
                // typed change; each time OK saves once and closes the dialog.
                foreach (string text in new[] { null, "Knabe" })
                {
                    ALTabAbgleichDialog dialog = new ALTabAbgleichDialog();
                    dialog.PTabVerzeichnisNr = 131;
                    Open(dialog, ProcessTyp.Update, null, 0);
                    Janus.Windows.GridEX.GridEX grid = (Janus.Windows.GridEX.GridEX)Find(dialog, "grdModul1");
                    // Moving away to row 1 and back makes row 0 current through a row change
                    // rather than as the initial row.
                    grid.Row = 1;
                    grid.Row = 0;
                    if (text != null)
                    {
                        Find(dialog, "tbTabEintragBez_M1").Text = text;
                        // In the second pass the typed "Knabe" is validated into module 1's entry
                        // before it is copied.
                        dialog.ValidateChildren();
                    }
                    ((Button)Find(dialog, "btnChange_M1")).PerformClick();
                    ((Button)Find(dialog, "btnOK")).PerformClick();
                    // btnOK must save and close in both passes; a second dialog on the same table
                    // must save again.
                    Assert.True(dialog.IsDisposed);
                }
            }));
            // Each saved German entry has its Italian and French copy; entry 2, never changed, none.
            System.Collections.Generic.List<string> rows = new System.Collections.Generic.List<string>();
            // Sorted by module, entry and language, each row joined with spaces, for one
            // comparison with the expected list.
            foreach (DataRow row in DataBaseFactory.GetDataTableForCmd(handler, "select MODUL, TAB_EINTR_NR, TAB_EINTR_SPR_CD, TAB_EINTR_BEZ, TAB_EINTR_CD from TAB_EINTRAG order by MODUL, TAB_EINTR_NR, TAB_EINTR_SPR_CD").Rows)
                rows.Add(string.Join(" ", row.ItemArray));
            // The first pass gives module 2 "männlich" with its "(it)" and "(fr)" copies; the
            // second sets module 2's German row to "Knabe" but its Italian and French rows keep
            // the first pass's text, while module 1's copies carry "Knabe"; entry 2 stays German
            // only.
            Assert.Equal(new[] { "1 1 1 Knabe M", "1 1 2 Knabe (it) M", "1 1 3 Knabe (fr) M", "1 2 1 weiblich W",
                "2 1 1 Knabe M", "2 1 2 männlich (it) M", "2 1 3 männlich (fr) M" }, rows);
        }

        [Fact]
        public void LeavingModule2sBoxKeepsTheAlignmentDialogAndItsGridShowsTheTypedText()
        {
            // A database of its own: the code table is that of the first alignment test.
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "L");
            InsertCodeTable(handler, 130, "1, 1, 'männlich', '1', 'M'", "1, 2, 'Mann', '1', 'M'");
            ALTabEintragBase.ClearCache();
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                ALTabAbgleichDialog dialog = new ALTabAbgleichDialog();
                dialog.PTabVerzeichnisNr = 130;
                Open(dialog, ProcessTyp.Update, null, 0);
                Janus.Windows.GridEX.GridEX grid = (Janus.Windows.GridEX.GridEX)Find(dialog, "grdModul2");
                // Focus moves grid, then box, then the other grid, as a user would click through
                // them.
                grid.Focus();
                Control box = Find(dialog, "tbTabEintragBez_M2");
                box.Focus();
                box.Text = "Herr";
                // Leaving the box refetches module 2's grid (Edit2_Leave).
                Find(dialog, "grdModul1").Focus();
                // Lets the Leave event raised by the focus change run before the grid is read.
                Application.DoEvents();
                // The grid's inner DataGridView is read at its current row, column PTabEintrBez,
                // as shown on screen.
                Assert.Equal("Herr", ((DataGridView)grid.Controls[0]).CurrentRow.Cells["PTabEintrBez"].FormattedValue);
            }));
        }

        [Fact]
        public void ReturnOnAFoundPostalCodePicksItAsADoubleClickDoes()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            DataBaseFactory.ExecuteCommand(handler, "insert into POSTLEITZAHL (PLZ, PLZZUS, PLZ_ORT, PLZ_KANTON, AUSL_ADR_JN) values ('8000', '00', 'Zürich', 'ZH', 0)");
            // Both postcodes start with 8, so the search "8*" is expected to find both.
            DataBaseFactory.ExecuteCommand(handler, "insert into POSTLEITZAHL (PLZ, PLZZUS, PLZ_ORT, PLZ_KANTON, AUSL_ADR_JN) values ('8400', '00', 'Winterthur', 'ZH', 0)");
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                PostleitzahlDetail dialog = Open(new PostleitzahlDetail(), ProcessTyp.Update, null, 0);
                Find(dialog, "tbPlzSuchen").Text = "8*";
                ((Button)Find(dialog, "btnSuchen")).PerformClick();
                Janus.Windows.GridEX.GridEX grid = (Janus.Windows.GridEX.GridEX)Find(dialog, "gePostleitzahl");
                // Row 1 is the second hit, which the test expects to be Winterthur.
                grid.Row = 1;
                // Return as the message loop hands it to the focused rows.
                Control rows = grid.Controls[0];
                rows.Focus();
                // A key-down message addressed to the rows' own window handle.
                Message key = Message.Create(rows.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Return, IntPtr.Zero);
                // PreProcessMessage is true when some handler took the key before normal dispatch.
                Assert.True(rows.PreProcessMessage(ref key));
                // As after a double click, the edit tab must be selected and show the picked
                // place.
                Assert.True(((Janus.Windows.UI.Tab.UITabPage)Find(dialog, "tpNeuMut")).Selected);
                Assert.Equal("Winterthur", Find(dialog, "tbOrt").Text);
            }));
        }

        [Fact]
        public void TheWhereAdditionDialogShowsTheLoadedEntryAndSavesItsChange()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            DataBaseFactory.ExecuteCommand(handler, "insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, MODUL, TEXT_INH) values (0, 501, 1, 0, 'Nur aktive')");
            DataBaseFactory.ExecuteCommand(handler, "insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, MODUL, TEXT_INH) values (0, 502, 1, 0, 'Nur Bern')");
            // Both additions belong to form "PartnerSuche", with names from texts 501 and 502.
            DataBaseFactory.ExecuteCommand(handler, "insert into WHERE_ZUSATZ (NR_INT, FORM_NAME, BEZ_NR, SWHERE, MANDANT, MODUL) values (1, 'PartnerSuche', 501, 'AKTIV = 1', 0, 0)");
            DataBaseFactory.ExecuteCommand(handler, "insert into WHERE_ZUSATZ (NR_INT, FORM_NAME, BEZ_NR, SWHERE, MANDANT, MODUL) values (2, 'PartnerSuche', 502, 'ORT = 3000', 0, 0)");
            ALTextverzBase.ClearCache();
            ALWhereZusatzBase.ClearCache();
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                // Parameter 1 is passed; the asserts expect addition 1 to be loaded.
                AlWhereZusatzDialog dialog = Open(new AlWhereZusatzDialog(), ProcessTyp.Update, null, 1);
                Janus.Windows.GridEX.EditControls.MultiColumnCombo name = (Janus.Windows.GridEX.EditControls.MultiColumnCombo)Find(dialog, "mccWhereZusatzName");
                Assert.Equal("AKTIV = 1", Find(dialog, "tbWhereZusatz").Text);
                Assert.Equal("Nur aktive", name.Text);

                Find(dialog, "tbWhereZusatz").Text = "AKTIV = 1 and ORT = 3000";
                // The name combo's value is the text number, so 502 picks "Nur Bern".
                name.Value = 502;
                dialog.ValidateChildren();
                Assert.True(dialog.BtnOkClicked());
            }));
            Ch.QuaroRa.DataRowReader row = DataBaseFactory.GetResult(handler, "select SWHERE, BEZ_NR from WHERE_ZUSATZ where NR_INT = 1");
            Assert.Equal("AKTIV = 1 and ORT = 3000", row.GetString("SWHERE", null));
            // Both the where text and the name's text number must be saved on row 1.
            Assert.Equal(502, row.GetInt32("BEZ_NR"));
        }

        [Fact]
        public void SavingTheDependenciesKeepsThoseIntoOtherTablesAndAddsNoneWithoutALeftEntry()
        {
            // Table 140's entry 1 depends on entry 11 of table 141 and on entry 21 of table 142.
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "A");
            // Tables 140, 141 and 142 are inserted in module 0 with language 1.
            foreach (string verz in new[] { "140, 'Wenn'", "141, 'Dann'", "142, 'Sonst'" })
                DataBaseFactory.ExecuteCommand(handler, "insert into TAB_VERZEICHNIS (TAB_VERZ_NR, TAB_VERZ_BEZ, TAB_VERZ_SPR_CD, MANDANT, MODUL, MODUL_UNABH) values (" + verz + ", 1, 0, 0, 0)");
            // Entry 1 in table 140, 11 in 141, 21 in 142; table number second, as the column list
            // orders it.
            foreach (string eintr in new[] { "1, 140", "11, 141", "21, 142" })
                DataBaseFactory.ExecuteCommand(handler, "insert into TAB_EINTRAG (TAB_EINTR_NR, TAB_VERZ_NR, TAB_EINTR_SPR_CD, MANDANT, MODUL, TAB_EINTR_BEZ, TAB_EINTR_CD) values (" + eintr + ", 1, 0, 0, 'E', '1')");
            // Links 101 and 102 both start from entry 1 of table 140 and lead to entries 11 and
            // 21.
            foreach (string abh in new[] { "101, 11", "102, 21" })
                DataBaseFactory.ExecuteCommand(handler, "insert into TAB_ABHAENGIG (TAB_ABHA_NR, TAB_ETR_AUSW, TAB_VERZ_NR, TAB_ETR_WENN, MANDANT, MODUL) values (" + abh + ", 140, 1, 0, 0)");
            ALTabVerzeichnisBase.ClearCache();
            ALTabEintragBase.ClearCache();
            ALTabAbhaengigBase.ClearCache();
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                // Opened for table 140, the right side shows table 141; entry 1 picked and saved unchanged.
                ALTabAbhaengigkeitDialog dialog = new ALTabAbhaengigkeitDialog(140);
                // Shown directly: this dialog takes its table in the constructor, not through a
                // DataInterface.
                dialog.Show();
                Application.DoEvents();
                ((Janus.Windows.GridEX.GridEX)Find(dialog, "geTabEintraege1")).Row = 0;
                ((Button)Find(dialog, "btnSave")).PerformClick();
                // "Keine Auswahl" on the left empties the left grid; the right one keeps its tick.
                ((Janus.Windows.GridEX.EditControls.MultiColumnCombo)Find(dialog, "cmbALTabVerzeichnis1")).Value = 0;
                ((Button)Find(dialog, "btnSave")).PerformClick();
                // Both saves happen before closing.
                dialog.Close();
            }));
            // Both links from entry 1 survive, including the one into table 142, which the right
            // side never shows.
            Assert.Equal(2, DataBaseFactory.GetScalar(handler, "select count(*) from TAB_ABHAENGIG where TAB_ETR_WENN = 1"));
            // No rows were added either, so the save with an empty left side inserted nothing.
            Assert.Equal(2, DataBaseFactory.GetScalar(handler, "select count(*) from TAB_ABHAENGIG"));
        }

        [Fact]
        public void AnUntickedObjectTypeStaysUntickedAfterSwitchingTheRoleAndBackAndOKDeletesItsLink()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "R");
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFassade (BuFaBez, BuFaDesc) values ('Partner', 'Partnerfassade')");
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFaObjektTyp (ObjektTypID, SubObjektTypID, ObjektTypBez) values (1001, 0, 'Person')");
            // Object type 1 is linked to facade 1 under role 1, so its tick starts set.
            DataBaseFactory.ExecuteCommand(handler, "insert into BuFaRole (BuFaRole, BuFaDefault, BuFaObjektTypID, BuFaID) values (1, 0, 1, 1)");
            ALBuFassadeBase.ClearCache();
            ALBuFaObjektTypBase.ClearCache();
            ALBuFaRoleBase.ClearCache();
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                ALBuFaRolleDialog rollen = Open(new ALBuFaRolleDialog(), ProcessTyp.Update, new IGKeyInt(ObjectTyp.CALBuFassade, 1), 0);
                DataGridView grid = (DataGridView)Find(rollen, "geObj").Controls[0];
                // The existing link shows as ticked before the change.
                Assert.Equal(true, grid.Rows[0].Cells[1].Value);
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.Rows[0].Cells[1].Value = false;
                // Role "Detail" and back to "Normal".
                Janus.Windows.GridEX.EditControls.MultiColumnCombo rolle = (Janus.Windows.GridEX.EditControls.MultiColumnCombo)Find(rollen, "mccBuFaRole");
                // Role 2 and back to 1 makes the dialog reload the grid for role 1.
                rolle.Value = 2;
                rolle.Value = 1;
                // The untick must survive the role switch instead of being reloaded from the saved
                // link.
                Assert.Equal(false, grid.Rows[0].Cells[1].Value);
                Assert.True(rollen.BtnOkClicked());
            }));
            // OK must delete the only link, leaving BuFaRole empty.
            Assert.Equal(0, DataBaseFactory.GetScalar(handler, "select count(*) from BuFaRole"));
        }

        [Fact]
        public void TheAlignmentDialogSavesModule1sChangeForAClientWithoutModule2()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase + "M");
            // Only module 1 has an entry in table 132.
            InsertCodeTable(handler, 132, "1, 1, 'männlich', '1', 'M'");
            // Module 2 cannot be loaded: its grid is left without entries.
            DataBaseFactory.ExecuteCommand(handler, "delete from MODUL where MODUL = 2");
            ALTabEintragBase.ClearCache();
            // Cleared so the dialog reads the module list without module 2.
            ALModulBase.ClearCache();
            WindowsTestEnvironment.WithoutMessageBoxes(() => ALStandIn.AsClient0(() =>
            {
                ALTabAbgleichDialog dialog = new ALTabAbgleichDialog();
                dialog.PTabVerzeichnisNr = 132;
                Open(dialog, ProcessTyp.Update, null, 0);
                Find(dialog, "tbTabEintragBez_M1").Text = "Knabe";
                dialog.ValidateChildren();
                Assert.True(dialog.BtnOkClicked());
            }));
            // Module 1's German row must hold the typed text even though module 2 could not be
            // loaded.
            Assert.Equal("Knabe", DataBaseFactory.GetResult(handler, "select TAB_EINTR_BEZ from TAB_EINTRAG where MODUL = 1 and TAB_EINTR_SPR_CD = 1").GetString("TAB_EINTR_BEZ", null));
        }
    }
}
