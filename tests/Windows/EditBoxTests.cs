using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// A step form of the program bound to a table: a number box and a date box; the tool bar's first free button saves.
    /// </summary>
    internal class TerminForm : FormIGStepBase, IStepVoid1
    {
        internal readonly DataTable Table = new DataTable("Termin");
        internal readonly NumericEditIG Anzahl = new NumericEditIG();
        internal readonly CalendarComboIG Datum = new CalendarComboIG();

        internal TerminForm()
        {
            Table.Columns.Add("Anzahl", typeof(decimal));
            Table.Columns.Add("Datum", typeof(DateTime));
            Table.Rows.Add(5M, new DateTime(2000, 2, 2));
            new DataSet().Tables.Add(Table);
            Controls.Add(Anzahl);
            Controls.Add(Datum);
            BindingSource bs = SetBindingSource(this, Table);
            Anzahl.DataBindings.Add("Value", bs, "Anzahl");
            Datum.DataBindings.Add("BindableValue", bs, "Datum");
        }

        public bool BtnVoid1Clicked()
        {
            EndCurrentEdit();
            return true;
        }
    }

    public class EditBoxTests
    {
        /// <summary>Types pText into pBox key by key, as the keyboard does (WM_CHAR).</summary>
        internal static void Tippen(Control pBox, string pText)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            pBox.Focus();
            ((TextBoxBase)pBox).SelectAll();
            foreach (char c in pText)
            {
                wndProc.Invoke(pBox, new object[] { Message.Create(pBox.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
            }
        }

        /// <summary>"7x" typed into the number box (the letter refused) and a date into the date box (not in the box's own
        /// format, so only parsed), each saved with the tool bar at once.</summary>
        [Fact]
        public void ANumberAndADateTypedAndSavedAtOnceAreInTheRow()
        {
            using (TerminForm form = new TerminForm())
            {
                form.Show();
                Tippen(form.Anzahl, "7x");
                form.PToolBar.PBtnVoid1.PerformClick();
                Assert.Equal(new object[] { "7", 7M }, new object[] { form.Anzahl.Text, form.Table.Rows[0]["Anzahl"] });
                Tippen(form.Datum.TextBox, "1981-03-01");
                form.PToolBar.PBtnVoid1.PerformClick();
                Assert.Equal(new DateTime(1981, 3, 1), form.Table.Rows[0]["Datum"]);
            }
        }
    }
}
