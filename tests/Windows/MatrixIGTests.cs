using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Windows
{
    public class MatrixIGTests
    {
        /// <summary>Oldest date first, items on the 15th of January to June 2020: a Von and a Bis typed the right way round
        /// are taken and filter the items; a Von typed past Bis is set back to the slider's date.</summary>
        [Fact]
        public void WithTheOldestDateFirstTypedDatesFilterTheItems()
        {
            using (Form form = new Form())
            {
                MatrixIG matrix = new MatrixIG();
                form.Controls.Add(matrix);
                form.Show();
                matrix.PSliderSort = SortOrder.Ascending;
                MatrixIGItem row = new MatrixIGItem(1, MatrixIGItem.ItemType.HeaderRow);
                List<MatrixIGItem> items = new List<MatrixIGItem> { row };
                for (int c = 1; c <= 6; c++)
                {
                    MatrixIGItem item = new MatrixIGItem(row, new MatrixIGItem(c, MatrixIGItem.ItemType.HeaderCol));
                    item.PDate = new DateTime(2020, c, 15);
                    items.Add(item.PColParent);
                    items.Add(item);
                }
                matrix.LoadMatrix(items.ToArray());
                Func<string, CalendarComboIG> box = name => (CalendarComboIG)typeof(MatrixIG).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(matrix);
                Func<string> state = () =>
                {
                    string s = box("ccmbVon").Value.ToString("dd.MM.") + "-" + box("ccmbBis").Value.ToString("dd.MM.") + ":";
                    foreach (MatrixIGItem item in matrix.GetFor(row, true)) s += " " + item.PDate.ToString("dd.MM.");
                    return s;
                };

                EditBoxTests.Tippen(box("ccmbVon").TextBox, "15.02.2020");
                EditBoxTests.Tippen(box("ccmbBis").TextBox, "20.04.2020");
                Assert.Equal("15.02.-20.04.: 15.02. 15.03. 15.04.", state());
                EditBoxTests.Tippen(box("ccmbVon").TextBox, "01.05.2020");
                Assert.Equal("15.02.-20.04.: 15.02. 15.03. 15.04.", state());
            }
        }

        /// <summary>Oldest date first, items on the 15th of January to June 2020: the slider's tooltip (mouse resting on it)
        /// reads the boxes while Von is half typed; the rest typed and Von left, Von is the typed date and filters the items.</summary>
        [Fact]
        public void AHalfTypedVonReadByTheSlidersTooltipIsKeptAndTaken()
        {
            using (Form form = new Form())
            {
                MatrixIG matrix = new MatrixIG();
                form.Controls.Add(matrix);
                form.Show();
                matrix.PSliderSort = SortOrder.Ascending;
                MatrixIGItem row = new MatrixIGItem(1, MatrixIGItem.ItemType.HeaderRow);
                List<MatrixIGItem> items = new List<MatrixIGItem> { row };
                for (int c = 1; c <= 6; c++)
                {
                    MatrixIGItem item = new MatrixIGItem(row, new MatrixIGItem(c, MatrixIGItem.ItemType.HeaderCol));
                    item.PDate = new DateTime(2020, c, 15);
                    items.Add(item.PColParent);
                    items.Add(item);
                }
                matrix.LoadMatrix(items.ToArray());
                Func<string, Control> feld = name => (Control)typeof(MatrixIG).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(matrix);
                CalendarComboIG von = (CalendarComboIG)feld("ccmbVon");

                EditBoxTests.Tippen(von.TextBox, "15.0");
                typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(feld("tbSlide"), new object[] { EventArgs.Empty });
                foreach (char c in "4.2020")
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(von.TextBox, new object[] { Message.Create(von.TextBox.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                ((CalendarComboIG)feld("ccmbBis")).TextBox.Focus();
                string s = von.Value.ToString("dd.MM.yyyy") + ":";
                foreach (MatrixIGItem item in matrix.GetFor(row, true)) s += " " + item.PDate.ToString("dd.MM.");
                Assert.Equal("15.04.2020: 15.04. 15.05. 15.06.", s);
            }
        }

        /// <summary>Newest date first (items on the 15th of June back to January 2020): right after loading, Von is the
        /// newest date and all items are shown; a Bis typed before Von's date is set back to the dates it had, each time,
        /// without moving a day.</summary>
        [Fact]
        public void WithTheNewestDateFirstVonIsTheNewestDateAndDatesSetBackKeepTheirDays()
        {
            using (Form form = new Form())
            {
                MatrixIG matrix = new MatrixIG();
                form.Controls.Add(matrix);
                form.Show();
                MatrixIGItem row = new MatrixIGItem(1, MatrixIGItem.ItemType.HeaderRow);
                List<MatrixIGItem> items = new List<MatrixIGItem> { row };
                for (int c = 1; c <= 6; c++)
                {
                    MatrixIGItem item = new MatrixIGItem(row, new MatrixIGItem(c, MatrixIGItem.ItemType.HeaderCol));
                    item.PDate = new DateTime(2020, 7 - c, 15);
                    items.Add(item.PColParent);
                    items.Add(item);
                }
                matrix.LoadMatrix(items.ToArray());
                Func<string, CalendarComboIG> box = name => (CalendarComboIG)typeof(MatrixIG).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(matrix);
                Func<string> state = () =>
                {
                    string s = box("ccmbVon").Value.ToString("dd.MM.") + "-" + box("ccmbBis").Value.ToString("dd.MM.") + ":";
                    foreach (MatrixIGItem item in matrix.GetFor(row, true)) s += " " + item.PDate.ToString("dd.MM.");
                    return s;
                };
                Assert.Equal("15.06.-15.01.: 15.06. 15.05. 15.04. 15.03. 15.02. 15.01.", state());

                EditBoxTests.Tippen(box("ccmbVon").TextBox, "15.04.2020");
                EditBoxTests.Tippen(box("ccmbBis").TextBox, "10.03.2020");
                EditBoxTests.Tippen(box("ccmbBis").TextBox, "20.04.2020");
                EditBoxTests.Tippen(box("ccmbBis").TextBox, "10.03.2020");
                EditBoxTests.Tippen(box("ccmbBis").TextBox, "20.04.2020");
                Assert.Equal("15.04.-10.03.: 15.04. 15.03.", state());
            }
        }
    }
}
