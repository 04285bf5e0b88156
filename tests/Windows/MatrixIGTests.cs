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
                MatrixIGItem row;
                MatrixIG matrix = Laden(form, true, out row);

                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbVon").TextBox, "15.02.2020");
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbBis").TextBox, "20.04.2020");
                Assert.Equal("15.02.-20.04.: 15.02. 15.03. 15.04.", Stand(matrix, row));
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbVon").TextBox, "01.05.2020");
                Assert.Equal("15.02.-20.04.: 15.02. 15.03. 15.04.", Stand(matrix, row));
            }
        }

        /// <summary>Oldest date first, items on the 15th of January to June 2020: the slider's tooltip (mouse resting on it)
        /// reads the boxes while Von is half typed; the rest typed and Von left, Von is the typed date and filters the items.</summary>
        [Fact]
        public void AHalfTypedVonReadByTheSlidersTooltipIsKeptAndTaken()
        {
            using (Form form = new Form())
            {
                MatrixIGItem row;
                MatrixIG matrix = Laden(form, true, out row);
                CalendarComboIG von = Feld<CalendarComboIG>(matrix, "ccmbVon");

                EditBoxTests.Tippen(von.TextBox, "15.0");
                typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Feld<Control>(matrix, "tbSlide"), new object[] { EventArgs.Empty });
                foreach (char c in "4.2020")
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(von.TextBox, new object[] { Message.Create(von.TextBox.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                Feld<CalendarComboIG>(matrix, "ccmbBis").TextBox.Focus();
                Assert.Equal("15.04.-15.06.: 15.04. 15.05. 15.06.", Stand(matrix, row));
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
                MatrixIGItem row;
                MatrixIG matrix = Laden(form, false, out row);
                Assert.Equal("15.06.-15.01.: 15.06. 15.05. 15.04. 15.03. 15.02. 15.01.", Stand(matrix, row));

                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbVon").TextBox, "15.04.2020");
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbBis").TextBox, "10.03.2020");
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbBis").TextBox, "20.04.2020");
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbBis").TextBox, "10.03.2020");
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbBis").TextBox, "20.04.2020");
                Assert.Equal("15.04.-10.03.: 15.04. 15.03.", Stand(matrix, row));
            }
        }

        /// <summary>Oldest date first, the slider narrowed to 15.02.-20.04. by typed dates, no text filter: showing only the
        /// row keeps the items the slider hid hidden.</summary>
        [Fact]
        public void ARowFilterAfterTheSliderKeepsTheItemsTheSliderHid()
        {
            using (Form form = new Form())
            {
                MatrixIGItem row;
                MatrixIG matrix = Laden(form, true, out row);
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbVon").TextBox, "15.02.2020");
                EditBoxTests.Tippen(Feld<CalendarComboIG>(matrix, "ccmbBis").TextBox, "20.04.2020");

                Assert.True(matrix.SelectRowHeader(matrix.GetFor(row, true)[0]));
                Feld<ToolStripMenuItem>(matrix, "tsiFilterRow").Checked = true;
                typeof(MatrixIG).GetMethod("tsiFilterRow_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(matrix, new object[] { null, EventArgs.Empty });
                Assert.Equal("15.02.-20.04.: 15.02. 15.03. 15.04.", Stand(matrix, row));
            }
        }

        /// <summary>SelectColHeader of an item selects the header of its column, not of its row.</summary>
        [Fact]
        public void SelectColHeaderSelectsTheColumnHeaderOfTheItem()
        {
            using (Form form = new Form())
            {
                MatrixIGItem row;
                MatrixIG matrix = Laden(form, true, out row);
                MatrixIGItem item = matrix.GetFor(row, true)[2];

                Assert.True(matrix.SelectColHeader(item));
                Assert.True(item.PColParent.PSelected);
                Assert.False(row.PSelected);
            }
        }

        /// <summary>Shows a MatrixIG with one row of items on the 15th of January to June 2020, oldest or newest first.</summary>
        private static MatrixIG Laden(Form form, bool pAeltesteZuerst, out MatrixIGItem row)
        {
            MatrixIG matrix = new MatrixIG();
            form.Controls.Add(matrix);
            form.Show();
            if (pAeltesteZuerst) matrix.PSliderSort = SortOrder.Ascending;
            row = new MatrixIGItem(1, MatrixIGItem.ItemType.HeaderRow);
            List<MatrixIGItem> items = new List<MatrixIGItem> { row };
            for (int c = 1; c <= 6; c++)
            {
                MatrixIGItem item = new MatrixIGItem(row, new MatrixIGItem(c, MatrixIGItem.ItemType.HeaderCol));
                item.PDate = new DateTime(2020, pAeltesteZuerst ? c : 7 - c, 15);
                items.Add(item.PColParent);
                items.Add(item);
            }
            matrix.LoadMatrix(items.ToArray());
            return matrix;
        }

        private static T Feld<T>(MatrixIG matrix, string name)
        {
            return (T)typeof(MatrixIG).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(matrix);
        }

        /// <summary>Von-Bis and the dates of the items shown.</summary>
        private static string Stand(MatrixIG matrix, MatrixIGItem row)
        {
            string s = Feld<CalendarComboIG>(matrix, "ccmbVon").Value.ToString("dd.MM.") + "-" + Feld<CalendarComboIG>(matrix, "ccmbBis").Value.ToString("dd.MM.") + ":";
            foreach (MatrixIGItem item in matrix.GetFor(row, true)) s += " " + item.PDate.ToString("dd.MM.");
            return s;
        }

        /// <summary>A row header spanning rows 1 and 2, listed after the header of row 3, is not the row header of the
        /// item in row 3.</summary>
        [Fact]
        public void AnItemRightAfterARowHeadersSpanKeepsTheHeaderOfItsOwnRow()
        {
            using (Form form = new Form())
            {
                MatrixIG matrix = new MatrixIG();
                form.Controls.Add(matrix);
                form.Show();
                MatrixIGItem row3 = new MatrixIGItem(3, MatrixIGItem.ItemType.HeaderRow);
                MatrixIGItem row1 = new MatrixIGItem(1, MatrixIGItem.ItemType.HeaderRow);
                row1.PRowSpan = 2;
                MatrixIGItem item = new MatrixIGItem(3, 1);
                matrix.LoadMatrix(new MatrixIGItem[] { row3, row1, new MatrixIGItem(1, MatrixIGItem.ItemType.HeaderCol),
                    new MatrixIGItem(1, 1), new MatrixIGItem(2, 1), item });
                Assert.Same(row3, item.PRowParent);
            }
        }
    }
}
