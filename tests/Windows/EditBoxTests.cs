using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading;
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

        /// <summary>A mistyped year (01.03.198, before the box's MinDate) saved at once: the row keeps its date, as the
        /// database takes none before 1753.</summary>
        [Fact]
        public void ADateOutOfRangeTypedAndSavedAtOnceIsNotTaken()
        {
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-CH");
            try
            {
                using (TerminForm form = new TerminForm())
                {
                    form.Show();
                    Tippen(form.Datum.TextBox, "01.03.198");
                    form.PToolBar.PBtnVoid1.PerformClick();
                    Assert.Equal(new DateTime(2000, 2, 2), form.Table.Rows[0]["Datum"]);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = kultur; }
        }

        /// <summary>A box that allows no empty date (as MatrixIG's Von/Bis) cleared and saved at once, then left, keeps its date.</summary>
        [Fact]
        public void AClearedBoxWithoutNullKeepsItsDate()
        {
            using (TerminForm form = new TerminForm())
            {
                form.Datum.Nullable = false;
                form.Datum.ShowNullButton = false;
                form.Show();
                form.Datum.TextBox.Focus();
                form.Datum.TextBox.Text = "";
                form.PToolBar.PBtnVoid1.PerformClick();
                Assert.Equal(new DateTime(2000, 2, 2), form.Table.Rows[0]["Datum"]);
                form.Anzahl.Focus();
                Assert.Equal(new object[] { false, new DateTime(2000, 2, 2).ToString("d") }, new object[] { form.Datum.IsNullDate, form.Datum.Text });
            }
        }
    }
}
