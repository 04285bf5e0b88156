/*
 * Provides static helpers for Windows Forms code. Most of them pass their arguments straight on to
 * ControlHelperIG, to walk a control's children or parents, find the focused control, check
 * shortcut keys in tooltips and build a control path. The form region keeps one open instance per
 * form type: ShowForm looks for an open form of the requested type with FindForm and brings it
 * forward, and creates and shows a new one only when none is open.
 */
using Ch.QuaroRa;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
namespace Ch.Norrolix.Windows.Forms
{
	public class FormHelperIG
	{
		public static ArrayList GetAllControls(Control pControl, bool pIncludeStartControl)
		{
			return ControlHelperIG.GetAllControls(pControl, pIncludeStartControl);
		}

		public static ArrayList GetAllControls(Control pControl, bool pIncludeStartControl, bool pExcludeUserControlIG)
		{
			return ControlHelperIG.GetAllControls(pControl, pIncludeStartControl, pExcludeUserControlIG);

		} // GetAllControls(Control pControl, bool pIncludeStartControl, bool pExcludeUserControlIG)

		/// <summary>
		/// The third argument is passed as false, so this overload never excludes any control type.
		/// </summary>
		public static ArrayList GetAllParentControls(Control pControl, bool pIncludeStartControl)
		{
			return ControlHelperIG.GetAllParentControls(pControl, pIncludeStartControl, false);

		} // GetAllParentControls(Control pControl, bool pIncludeStartControl)
		
		
		public static bool IsMyParent(Control pParentControl, Control pAktControl)
		{
			return ControlHelperIG.IsMyParent(pParentControl, pAktControl);

		} // IsMyParent(Control pParentControl, Control pAktControl)

		public static Control GetFocusedControl(Control pParentControl)
		{
			return ControlHelperIG.GetFocusedControl(pParentControl);

		} // GetFocusedControl(Control pParentControl)


		public static bool CheckShortKeyInToolTip(Control pControl, string pToolTip, Keys pKeyData)
		{
			return ControlHelperIG.CheckShortKeyInToolTip(pControl, pToolTip, pKeyData);

		} // CheckShortKeyInToolTip(Control pControl, string pToolTip, Keys pKeyData)


		public static bool CheckShortKeyInToolTip(ToolStripButton pBC, string pToolTip, Keys pKeyData)
		{
			return ControlHelperIG.CheckShortKeyInToolTip(pBC, pToolTip, pKeyData);

		} // CheckShortKeyInToolTip(ToolStripButton pBC, string pToolTip, Keys pKeyData)

		public static string GetControlPath(Control pControl)
		{
			return ControlHelperIG.GetControlPath(pControl);

		} // GetControlPath(Control pControl)

		#region Form
		//
		// Form
		//

		public static void ShowForm<T>(Form pForm = null) where T : Form, new()
        {
            // An existing instance is only brought to the front; pForm is applied only to a new
            // form, and null leaves that form without an MDI parent.
            var form = FindForm<T>();
            if (form != null)
            {
                form.BringToFront();
                return;
            }
            form = new T();
            form.MdiParent = pForm;
            form.Show();
        }
        /// <summary>
        /// Because OfType also matches subclasses, an open form derived from T counts as a match;
        /// when several are open, the first in Application.OpenForms is returned.
        /// </summary>
        public static T FindForm<T>() where T : Form
        {
            var list = Application.OpenForms.OfType<T>().ToList();
            if (list.Count > 0) return list[0];
            return null;
        }
        #endregion


    } // class FormHelperIG

} // namespace Ch.Norrolix.Windows.Forms
