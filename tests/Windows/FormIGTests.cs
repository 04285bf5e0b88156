/*
 * Checks record navigation and row messages on a FormIG bound through SetBindingSource to a
 * three-row table, with one text box on the Name column. The tests move the binding position with
 * the form's protected move helpers and veto a move through BindingPositionChanging. They also
 * attach error messages to rows to see where PMessageProvider shows them. Each test calls
 * CreateControl first, then works on the created form.
 */
using System.Data;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// A form of the program: a FormIG bound to a table, one text box on the column "Name".
    /// </summary>
    internal class PersonForm : FormIG
    {
        internal readonly DataTable Table = new DataTable("Person");
        internal readonly TextBoxIG Name = new TextBoxIG();

        internal PersonForm()
        {
            Table.Columns.Add("Name", typeof(string));
            Table.Rows.Add("Anna");
            Table.Rows.Add("Beat");
            Table.Rows.Add("Chris");
            new DataSet().Tables.Add(Table);
            Controls.Add(Name);
            Name.DataBindings.Add("Text", SetBindingSource(this, Table), "Name");
        }

        /// <summary>
        /// These wrappers expose the protected move helpers to the tests; the tests only look at
        /// the position that results.
        /// </summary>
        internal void Next() { MoveBindingSourceNext(false); }
        internal void Last() { MoveBindingSourceLast(false); }
        internal void Prev() { MoveBindingSourcePrev(false); }
    }

    public class FormIGTests
    {
        [Fact]
        public void NavigationMovesTheBoundRecordAndStopsAtTheEnds()
        {
            using (PersonForm form = new PersonForm())
            {
                form.CreateControl();
                form.Next();
                // The position is zero-based: it starts on Anna at 0, and Next moves it to Beat at
                // 1.
                Assert.Equal(1, form.GetBindingPosition());
                Assert.Equal("Beat", form.Name.Text);
                form.Last();
                // Next after Last keeps the position at 2, the last index of three rows, rather
                // than wrapping or throwing.
                form.Next();
                Assert.Equal(2, form.GetBindingPosition());
                Assert.Equal("Chris", form.Name.Text);
            }
        }

        [Fact]
        public void AVetoOfTheChangingEventKeepsThePosition()
        {
            using (PersonForm form = new PersonForm())
            {
                form.CreateControl();
                // A handler that returns false cancels the move, so Next leaves the position on
                // Anna at 0.
                form.BindingPositionChanging += delegate { return false; };
                form.Next();
                Assert.Equal(0, form.GetBindingPosition());
            }
        }

        [Fact]
        public void AMessageOnTheCurrentRowShowsAtTheControlBoundToItsColumn()
        {
            using (PersonForm form = new PersonForm())
            {
                form.CreateControl();
                form.Next();
                DataRow current = form.Table.Rows[1];
                // The message names a row and a column; row 1 is current after Next and the text
                // box is bound to Name, so the error is expected on that box.
                form.PMessageProvider.SetMessages(new MessageCollection(new ErrorMessage(current, "Name", "Name fehlt")));
                Assert.True(form.PMessageProvider.PHasErrors);
                Assert.Equal("Name fehlt", form.PMessageProvider.PErrorProvider.GetError(form.Name));
                // Clearing the control also drops its message from the provider, so PHasMessages
                // turns false and the box shows no error.
                form.PMessageProvider.ClearControl(form.Name);
                Assert.False(form.PMessageProvider.PHasMessages);
                Assert.Equal("", form.PMessageProvider.PErrorProvider.GetError(form.Name));
            }
        }

        [Fact]
        public void AMessageOnAnotherRowFindsNoControl()
        {
            using (PersonForm form = new PersonForm())
            {
                form.CreateControl();
                // Row 2 is not current, since the position is still 0, so no control shows the
                // message; the provider still counts it as one.
                form.PMessageProvider.SetMessages(new MessageCollection(new ErrorMessage(form.Table.Rows[2], "Name", "Name fehlt")));
                Assert.Equal("", form.PMessageProvider.PErrorProvider.GetError(form.Name));
                Assert.Equal(1, form.PMessageProvider.PMessageCount);
            }
        }
    }
}
