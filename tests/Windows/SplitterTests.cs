/*
 * Moves the splitter of a SplitContainerMover and of a SplitterIG, and checks that a position
 * stored under a PSaveName is applied on a new form. The form builders keep the container, mover
 * and splitter in fields, so each test works on the controls of the form it built last. The tests
 * that store a position use a new name on every run and delete the stored value in a finally
 * block.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// The splitters of the program: a SplitContainerMover in a split container and a SplitterIG
    /// between two docked panels, each keeping its position under a PSaveName.
    /// </summary>
    public class SplitterTests
    {
        /// <summary>
        /// Each call to MoverForm or SplitterForm overwrites these fields, so a test's second form
        /// replaces the controls of its first.
        /// </summary>
        private SplitContainer container;
        private SplitContainerMover mover;
        private SplitterIG splitter;

        /// <summary>A horizontal split with the mover in Panel1, or a vertical one with the mover in Panel2.</summary>
        private Form MoverForm(bool pVertical = false)
        {
            Form form = new Form { Width = 400, Height = 400 };
            // Horizontal stacks Panel1 above Panel2 and SplitterDistance counts pixels from the
            // top; vertical places them side by side and counts from the left.
            container = new SplitContainer { Dock = DockStyle.Fill, Orientation = pVertical ? Orientation.Vertical : Orientation.Horizontal };
            form.Controls.Add(container);
            mover = new SplitContainerMover { Dock = pVertical ? DockStyle.Left : DockStyle.Bottom };
            (pVertical ? container.Panel2 : container.Panel1).Controls.Add(mover);
            return form;
        }

        private Form SplitterForm()
        {
            Form form = new Form { Width = 400, Height = 300 };
            // Docked controls are laid out starting with the one added last: the 100-wide left
            // panel takes the left edge, the splitter docks next to it at x 100, and the fill
            // panel takes the rest.
            form.Controls.Add(new Panel { Dock = DockStyle.Fill });
            splitter = new SplitterIG { Dock = DockStyle.Left };
            form.Controls.Add(splitter);
            form.Controls.Add(new Panel { Dock = DockStyle.Left, Width = 100 });
            return form;
        }

        /// <summary>A user's drag with the left mouse button from one point of pControl to another.</summary>
        private static void Drag(Control pControl, int pX, int pY, int pToX, int pToY)
        {
            // The protected mouse handlers are called through reflection in this order; the down
            // event uses the start point, and the move and up events use the end point.
            foreach (string step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
            {
                bool start = step == "OnMouseDown";
                typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pControl,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, start ? pX : pToX, start ? pY : pToY, 0) });
            }
            // DoEvents runs queued messages, such as layout after the move, before the caller
            // reads positions.
            Application.DoEvents();
        }

        [Fact]
        public void MoveSplitterMovesTheSplitterAndStandardPutsItBack()
        {
            using (Form form = MoverForm())
            {
                form.Show();
                Application.DoEvents();
                int start = container.SplitterDistance;
                mover.MoveSplitter(SplitContainerMover.MoveTo.Up);
                // Up leaves SplitterDistance equal to the mover's height, so Panel1 keeps room for
                // the mover docked at its bottom.
                Assert.Equal(mover.Height, container.SplitterDistance);
                mover.MoveSplitter(SplitContainerMover.MoveTo.Down);
                // Down from there collapses Panel2; Standard expands it again and restores the
                // distance read after the first layout.
                Assert.True(container.Panel2Collapsed);
                mover.MoveSplitter(SplitContainerMover.MoveTo.Standard);
                Assert.False(container.Panel2Collapsed);
                Assert.Equal(start, container.SplitterDistance);
            }
        }

        [Fact]
        public void MovingBackTheOtherWayReachesTheFarSide()
        {
            foreach (bool vertical in new[] { false, true })
            {
                using (Form form = MoverForm(vertical))
                {
                    form.Show();
                    Application.DoEvents();
                    int start = container.SplitterDistance;
                    // Each first move collapses the panel that the mover is not in.
                    mover.MoveSplitter(vertical ? SplitContainerMover.MoveTo.Up : SplitContainerMover.MoveTo.Down);
                    Assert.True(vertical ? container.Panel1Collapsed : container.Panel2Collapsed);
                    mover.MoveSplitter(vertical ? SplitContainerMover.MoveTo.Down : SplitContainerMover.MoveTo.Up);
                    Assert.False(container.Panel1Collapsed || container.Panel2Collapsed);
                    // Horizontally the far side is the mover's height from the top. Vertically the
                    // mover sits at the left of Panel2, so the bar's width and the mover's width
                    // are left free on the right: a container 384 wide with a 4-pixel bar and a
                    // 30-wide mover gives 350.
                    int farSide = vertical ? container.Width - container.SplitterWidth - mover.Width : mover.Height;
                    Assert.Equal(farSide, container.SplitterDistance);
                    mover.MoveSplitter(SplitContainerMover.MoveTo.Standard);
                    Assert.Equal(start, container.SplitterDistance);
                }
            }
        }

        [Fact]
        public void SplitContainerMoverGivesTheSavedSplitterToTheNextForm()
        {
            string name = "SplitterTests" + Guid.NewGuid().ToString("N");
            int moved;
            try
            {
                using (Form form = MoverForm())
                {
                    form.Show();
                    mover.PSaveName = name;
                    // Two pixels below SplitterDistance lies on the splitter bar, so the drag on
                    // the container grabs the splitter.
                    int y = container.SplitterDistance + 2;
                    Drag(container, 100, y, 100, y + 60);
                    moved = container.SplitterDistance;
                    // The drag must have changed the distance, or finding it again on the next
                    // form would prove nothing.
                    Assert.NotEqual(y - 2, moved);
                    form.Close();
                }
                using (Form form = MoverForm())
                {
                    // PSaveName is set before Show on this form, and the form is then expected to
                    // show at the distance moved on the first one.
                    mover.PSaveName = name;
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(moved, container.SplitterDistance);
                }
            }
            finally { RegistryIG.DeleteValue(name); }
        }

        [Fact]
        public void SplitterIGGivesTheSavedSplitterToTheNextForm()
        {
            string name = "SplitterTests" + Guid.NewGuid().ToString("N");
            try
            {
                using (Form form = SplitterForm())
                {
                    form.Show();
                    splitter.PSaveName = name;
                    // Dragging from x 1 to x 61 inside the splitter moves it 60 pixels right, from
                    // 100, next to the 100-wide left panel, to 160.
                    Drag(splitter, 1, 50, 61, 50);
                    Assert.Equal(160, splitter.SplitPosition);
                    form.Close();
                }
                using (Form form = SplitterForm())
                {
                    // The name is set before Show, so the new splitter is expected at the stored
                    // 160 and not at the 100 its layout alone would give.
                    splitter.PSaveName = name;
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(160, splitter.SplitPosition);
                }
            }
            finally { RegistryIG.DeleteValue(name); }
        }
    }
}
