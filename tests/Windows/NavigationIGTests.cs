/*
 * Clicks the buttons of a NavigationIG's first child ToolStrip and checks how the clicks move the
 * current object through PObjectList and when PositionChanged reports the new object.
 */
using System.Collections;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Windows
{
    public class NavigationIGTests
    {
        /// <summary>
        /// Looks up the button by item name in the control's first child, which is cast to
        /// ToolStrip; PerformClick raises the button's Click as a user's click would.
        /// </summary>
        private static void Click(NavigationIG pNavigation, string pButton)
        {
            ((ToolStrip)pNavigation.Controls[0]).Items[pButton].PerformClick();
        }

        [Fact]
        public void TheButtonsMoveThroughTheListAndReportTheNewObject()
        {
            using (NavigationIG navigation = new NavigationIG())
            {
                navigation.PObjectList = new ArrayList { "a", "b", "c" };
                navigation.PCurrentObject = "a";
                ArrayList reported = new ArrayList();
                navigation.PositionChanged += delegate(object s, object o) { reported.Add(o); };
                // Starting at "a": next gives "b", last gives "c", next at the end of the list
                // reports nothing, and prev gives "b", so four clicks produce three reports.
                Click(navigation, "navNext");
                Click(navigation, "navLast");
                Click(navigation, "navNext");
                Click(navigation, "navPrev");
                Assert.Equal("b", navigation.PCurrentObject);
                Assert.Equal(new object[] { "b", "c", "b" }, reported.ToArray());
            }
        }

        [Fact]
        public void WithoutAListenerTheButtonsDoNotMove()
        {
            using (NavigationIG navigation = new NavigationIG())
            {
                navigation.PObjectList = new ArrayList { "a", "b" };
                navigation.PCurrentObject = "a";
                // No PositionChanged handler is attached here, and the assertion expects the
                // current object to stay "a".
                Click(navigation, "navNext");
                Assert.Equal("a", navigation.PCurrentObject);
            }
        }
    }
}
