using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace Ch.Norrolix.Windows.Forms
{
	public class ControlHelperIG
	{
		/// <summary>
		/// Basically lookup on specific types, and return based on found type
		/// </summary>
		/// <param name="pControl">object(System.Windows.Form.Control) to get CTRLName from</param>
		/// <returns>CTRLName found</returns>
		public static CTRLName GetCTRLName(object pControl)
		{
			// Stays Unknown when no branch matches, and also for non-Control objects.
			CTRLName returnValue = CTRLName.Unknown;

			// Order matters: each check is a type test, so a subclass must be tested before its
			// base. Form and UserControl derive from Panel's container family and would otherwise
			// be reported as something broader; the first match wins.
			if (pControl is System.Windows.Forms.Form)
				returnValue = CTRLName.Form;
			else if (pControl is System.Windows.Forms.UserControl)
				returnValue = CTRLName.UserControl;
			else if (pControl is System.Windows.Forms.Panel)
				returnValue = CTRLName.Panel;
			else if (pControl is System.Windows.Forms.SplitContainer)
				returnValue = CTRLName.SplitContainer;
			else if (pControl is System.Windows.Forms.TextBox)
				returnValue = CTRLName.TextBox;
			else if (pControl is System.Windows.Forms.RichTextBox)
				returnValue = CTRLName.RichTextBox;
			else if (pControl is System.Windows.Forms.Button)
				returnValue = CTRLName.Button;
			else if (pControl is System.Windows.Forms.CheckBox)
				returnValue = CTRLName.CheckBox;
			else if (pControl is System.Windows.Forms.CheckedListBox)
				returnValue = CTRLName.CheckedListBox;
			else if (pControl is System.Windows.Forms.ComboBox)
				returnValue = CTRLName.ComboBox;
			else if (pControl is System.Windows.Forms.GroupBox)
				returnValue = CTRLName.Groupbox;
			else if (pControl is System.Windows.Forms.Label)
				returnValue = CTRLName.Label;
			else if (pControl is System.Windows.Forms.ListBox)
				returnValue = CTRLName.ListBox;
			else if (pControl is System.Windows.Forms.PictureBox)
				returnValue = CTRLName.PictureBox;
			else if (pControl is ImageBox)
				returnValue = CTRLName.ImageBox;
			else if (pControl is System.Windows.Forms.RadioButton)
				returnValue = CTRLName.RadioButton;
			else if (pControl is System.Windows.Forms.TabControl)
				returnValue = CTRLName.TabControl;
			else if (pControl is System.Windows.Forms.TabPage)
				returnValue = CTRLName.TabPage;
			else if (pControl is Janus.Windows.UI.Tab.UITab)
				returnValue = CTRLName.TabControlJanus;
			else if (pControl is Janus.Windows.UI.Tab.UITabPage)
				returnValue = CTRLName.TabPageJanus;
			else if (pControl is System.Windows.Forms.ToolStrip)
				returnValue = CTRLName.ToolStrip;
			else if (pControl is System.Windows.Forms.ToolStripItem)
				returnValue = CTRLName.ToolStripItem;
			else if (pControl is System.Windows.Forms.TreeView)
				returnValue = CTRLName.TreeView;
			else if (pControl is System.Windows.Forms.ListView)
				returnValue = CTRLName.ListView;
		    else if (pControl is System.Windows.Forms.TrackBar)
		        returnValue = CTRLName.TrackBar;
		    else if (pControl is System.Windows.Forms.Splitter)
		        returnValue = CTRLName.Splitter;
		    else if (pControl is System.Windows.Forms.StatusBar)
		        returnValue = CTRLName.StatusBar;
		    else if (pControl is System.Windows.Forms.DataGrid)
				returnValue = CTRLName.DataGrid;
			else if (pControl is System.Windows.Forms.DataGridView)
				returnValue = CTRLName.DataGridView;
			else if (pControl is System.Windows.Forms.DateTimePicker)
				returnValue = CTRLName.DateTimePicker;
			else if (pControl is System.Windows.Forms.Control)
			{
				// Janus controls are only tested after every standard kind failed, so a Janus
				// control deriving from a standard WinForms class gets that standard kind instead
				// of its Janus kind.
				if (pControl is Janus.Windows.GridEX.GridEX) returnValue = CTRLName.GridExJanus;
				else if (pControl is Janus.Windows.CalendarCombo.CalendarCombo) returnValue = CTRLName.CalendarComboJanus;
				else if (pControl is Janus.Windows.GridEX.EditControls.NumericEdit) returnValue = CTRLName.NumericEditJanus;
				else if (pControl is Janus.Windows.GridEX.EditControls.MaskEdit) returnValue = CTRLName.MaskEditJanus;
				else if (pControl is Janus.Windows.GridEX.EditControls.MultiColumnCombo) returnValue = CTRLName.MultiColumnComboJanus;

			}
		    
            // Runs after the kind chain and overrides whatever kind it found, so any control that
            // is a DropDownTreeView is reported as DropDownTreeView even when it also matched an
            // earlier kind.
            if (pControl is DropDownTreeView)
		        returnValue = CTRLName.DropDownTreeView;

			//wenn das Konstrol schon existiert und sein das kein standarte konntrol ist z.B. im Janus: vol.ReadOnly = new MaskEditBox...
			if (returnValue.Equals(CTRLName.TextBox) && pControl.GetType().FullName.ToLower().StartsWith("janus.")) returnValue = CTRLName.Unknown;

			// Unknown is also the result for a TextBox subclass from a janus namespace, so it gets
			// logged here too. Callers treat Unknown as "leave alone" in SetEnabledInternal and
			// SetReadOnlyInternal.
			if (returnValue.Equals(CTRLName.Unknown))
				LoggerIG.Debug(typeof(ControlHelperIG), "GetCtrlName - Unknown controltype: " + pControl.GetType().FullName, LoggerIG.Priority.DEBUG);

			// Never null; a null argument would throw in the logging call above, because GetType
			// is called on it.
			return returnValue;
		}

		/// <summary>
		/// Returns all sub-containers and controls no mater where is at.
		/// </summary>
		/// <param name="pControl">Parent object to start from.</param> 
		/// <param name="pIncludeStartControl">Should be starting control included?</param>
		/// <returns>ArrayList of containers and controls</returns>
		public static ArrayList GetAllControls(Control pControl, bool pIncludeStartControl)
		{
			// Same as the three-argument overload with child UserControlIGs included.
			ArrayList returnValue = new ArrayList();
			GetAllControls(pControl, returnValue, pIncludeStartControl, false);
			return returnValue;
		}

		/// <summary>
		/// Returns all sub-containers and controls no mater where is at.
		/// </summary>
		/// <param name="pControl">Parent object to start from.</param>
		/// <param name="pIncludeStartControl">Should be starting control included?</param> 
		/// <param name="pExcludeChildUserControlIG">Should child UserControlIGs be ignored?</param>
		/// <returns>ArrayList of containers and controls</returns>
		public static ArrayList GetAllControls(Control pControl, bool pIncludeStartControl, bool pExcludeChildUserControlIG)
		{
			ArrayList returnValue = new ArrayList();
			GetAllControls(pControl, returnValue, pIncludeStartControl, pExcludeChildUserControlIG);
			return returnValue;
		}

		/// <summary>
		/// Returns all sub-containers and controls no mater where is at.
		/// </summary>
		/// <param name="pControl">Parent object to start from.</param>
		/// <param name="pIncludeStartControl">Should be starting control included?</param> 
		/// <param name="pExcludeChildUserControlIG">Should child UserControlIGs be ignored?</param>
		/// <param name="pExcludeControls">Excludes this controls and their childs </param>
		/// <returns>ArrayList of containers and controls</returns>
		public static ArrayList GetAllControls(Control pControl, bool pIncludeStartControl, bool pExcludeChildUserControlIG, params Control[] pExcludeControls)
		{
			ArrayList returnValue = new ArrayList();
			GetAllControls(pControl, returnValue, pIncludeStartControl, pExcludeChildUserControlIG, pExcludeControls);
			return returnValue;
		}

		/// <summary>
		/// Recursive Methode wich returns all sub-containers and controls no mater where is at.
		/// </summary>
		/// <param name="pControl">Parent object to start from.</param>
		/// <param name="pControls">list of controls for Methode.</param>
		/// <param name="pIncludeStartControl">Should be starting control included?</param> 
		/// <param name="pExcludeChildUserControlIG">Should child UserControlIGs be ignored?</param>
		/// <param name="pExcludeControls">Excludes this controls and their childs </param>
		private static void GetAllControls(Control pControl, ArrayList pControls, bool pIncludeStartControl, bool pExcludeChildUserControlIG, params Control[] pExcludeControls)
		{
			// A null start yields an empty list instead of throwing.
			if (pControl == null) return;

			// The exclude array is copied again on every recursion level; an empty or null array
			// means nothing is excluded.
			ArrayList pExControls = new ArrayList();
			if (pExcludeControls != null && pExcludeControls.Length > 0) pExControls.AddRange(pExcludeControls);

			foreach (Control ctrl in pControl.Controls)
			{
				// The exclude list is compared by reference; an excluded control and its whole
				// subtree are left out.
				if (pExControls.Contains(ctrl))
					continue;

				// A skipped UserControlIG is dropped together with all its children, because the
				// recursion never enters it.
				if (pExcludeChildUserControlIG && ctrl is UserControlIG)
					continue;

				// Children are collected depth-first before their parent, so the list is in
				// post-order: for a form with panel P containing textbox T, the result is T, P,
				// form. ResumeLayout with pReverse relies on this order.
				GetAllControls(ctrl, pControls, true, pExcludeChildUserControlIG, pExcludeControls);
			}

			// The start control is added last, after all descendants.
			if (pIncludeStartControl)
				pControls.Add(pControl);
		}

		/// <summary>
		/// Returns all parents of control (parents, parents of parents ...)
		/// </summary>
		/// <param name="pControl">Control to get the parents from.</param> 
		/// <param name="pIncludeStartControl">Should be starting control included?</param>
		/// <param name="pReverse">Inverte list, default false</param>
		/// <returns>ArrayList of container</returns>
		public static ArrayList GetAllParentControls(Control pControl, bool pIncludeStartControl, bool pReverse = false)
		{
			ArrayList returnValue = new ArrayList();

			if (pControl != null)
			{
				Control parent = pControl.Parent;
				while (parent != null)
				{
					returnValue.Add(parent);
					parent = parent.Parent;
				}

				if (pIncludeStartControl)
				{ 
					// Insert at index 0 keeps the order innermost first: the control, its parent,
					// that parent's parent, and so on up to the top-level container.
					returnValue.Insert(0, pControl);
				}
			}

			// With pReverse the order becomes outermost first; this also applies to the empty list
			// for a null control.
			if (pReverse)
				returnValue.Reverse();

			return returnValue;
		}

		/// <summary>
		/// Returns MainParent of control (eg: UserControlIG or FormIG)
		/// </summary>
		/// <param name="pControl">Control to get the parents from.</param> 
		/// <param name="pIncludeStartControl">Should be starting control included?</param>
		/// <returns>Control of Parent; Maybe null</returns>
		public static Control GetParentControl(Control pControl, bool pIncludeStartControl)
		{
			ArrayList list = GetAllParentControls(pControl, pIncludeStartControl);
			
			if(list.Count > 0)
			{
				// After reversing, index 0 is the topmost ancestor, which has no Parent, not the
				// nearest parent. With pIncludeStartControl and no parents, the control itself is
				// returned.
				list.Reverse();
				return (Control)list[0];
			}
			
			// Null only when the control is null, or when it has no parent and the start control
			// is not included.
			return null;
		}

		/// <summary>
		/// Set Separator Visibility regarding their Item visibility (MenuStrip)
		/// </summary>
		/// <param name="pMenuStrip">MenuStrip - object</param> 
		public static void SetSeparatorVisibility(MenuStrip pMenuStrip)
		{
			if (pMenuStrip == null) return;
			SetSeparatorVisibility(pMenuStrip.Items);
		}

		/// <summary>
		/// Set Separator Visibility regarding their Item visibility (ToolStrip2005)
		/// </summary>
		/// <param name="pToolStrip">ToolStrip2005 - object</param> 
		public static void SetSeparatorVisibility(ToolStrip pToolStrip)
		{
			if (pToolStrip == null) return;
			SetSeparatorVisibility(pToolStrip.Items);
		}

		/// <summary>
		/// Set Separator Visibility regarding their Item visibility (ContextMenuStrip)
		/// </summary>
		/// <param name="pMenuStrip">ContextMenuStrip - object</param> 
		public static void SetSeparatorVisibility(ContextMenuStrip pMenuStrip)
		{
			if (pMenuStrip == null) return;
			SetSeparatorVisibility(pMenuStrip.Items);
		}

		/// <summary>
		/// Set Separator Visibility regarding their Item visibility
		/// </summary>
		/// <param name="pItems">ToolStripItemCollection - object</param> 
		private static void SetSeparatorVisibility(ToolStripItemCollection pItems)
		{
			// Collects in display order the separators and only the items that are currently
			// Available; hidden items are left out so they cannot count as content between
			// separators.
			ArrayList nextSepar = new ArrayList();
			foreach (ToolStripItem item in pItems)
			{
				// Submenus are handled first, depth-first, so each dropdown level gets its own
				// separator cleanup.
				if (item is ToolStripMenuItem)
					SetSeparatorVisibility(((ToolStripMenuItem)item).DropDownItems);
				if (item is ToolStripSeparator)
					nextSepar.Add(item);
				else
					if (item.Available)
					nextSepar.Add(item);
			}

			// getsame is true when at least one visible item has been seen since the last
			// separator. A separator stays shown only then, which hides leading separators and
			// collapses runs of separators into one.
			bool getsame = false;
			ToolStripItem lastsepar = null;

			foreach (ToolStripItem item in nextSepar)
			{
				// Example with items A, sep1, sep2, B, sep3: sep1 is shown after A, sep2 is hidden
				// because nothing came between, and sep3 is hidden by the trailing check below.
				if (!(item is ToolStripSeparator))
				{
					getsame = true;
					lastsepar = item;
				}
				else
				{//ist Seperator
					if (item is ToolStripSeparator)
						item.Available = getsame;
					// lastsepar tracks the last shown element, so the check below can tell whether
					// the strip ends with a separator.
					if (item.Available)
						lastsepar = item;
					getsame = false;
				}
			}

			// A trailing separator is hidden because no visible item follows it.
			if (lastsepar is ToolStripSeparator)
				lastsepar.Available = false;
		}

		/// <summary>
		/// Suspend a control and all child controls (if any). 
		/// Paint of its depend controls will not repaint as long as is suspended. 
		/// An internal counter is set up in the .NET Framework. 
		/// </summary>
		/// <param name="pControl">Control start parent to get the child controls from.</param> 
		public static void SuspendLayout(Control pControl)
		{
			SuspendLayout(pControl, new Type[] { });
		}

		/// <summary>
		/// Suspend a control and all child controls (if any). 
		/// Paint of its depend controls will not repaint as long as is suspended. 
		/// An internal counter is set up in the .NET Framework. 
		/// </summary>
		/// <param name="pControl">Control start parent to get the child controls from.</param> 
		/// <param name="pIgnoreTypes"> type of controls to ignore (like splitter or so)</param>
		public static void SuspendLayout(Control pControl, Type[] pIgnoreTypes)
		{
			if (pControl == null) return;

			// pIgnoreTypes must not be null, because the ArrayList constructor needs a collection.
			ArrayList ignoreTypes = new ArrayList(pIgnoreTypes);
			
			// Uses the post-order list from GetAllControls, so children are suspended before their
			// parents.
			ArrayList allControls = GetAllControls(pControl, true);
			foreach (Control ctrl in allControls)
			{
				// Splitters are always skipped, even when pIgnoreTypes is empty.
				if (ctrl is Splitter) continue;
				// Matches the exact runtime type only; subclasses of an ignored type are still
				// suspended.
				if (ignoreTypes.Contains(ctrl.GetType())) continue;

				// SuspendLayout nests with a counter, so each call here needs a matching
				// ResumeLayout on the same control or its layout stays suspended.
				ctrl.SuspendLayout();
			}
		}

		/// <summary>
		/// Resume a control and all child controls (if any). 
		/// All calls will decrease an internal Counter down to 0. In order to resume paint of progress bar that is depending to this controller or that its control counter is set to 0. 
		/// </summary>
		/// <param name="pControl">Control start parent to get the child controls from.</param> 
		public static void ResumeLayout(Control pControl)
		{
			ResumeLayout(pControl, false);
		}

		/// <summary>
		/// Resume a control and all child controls (if any). 
		/// All calls will decrease an internal Counter down to 0. In order to resume paint of progress bar that is depending to this controller or that its control counter is set to 0. 
		/// </summary>
		/// <param name="pControl">Control start parent to get the child controls from.</param> 
		/// <param name="pReverse">reverse order to resume? default false</param>
		public static void ResumeLayout(Control pControl, bool pReverse)
		{
			if (pControl == null) return;

			// The list is built again from the current tree. Controls added or removed since
			// SuspendLayout are resumed without having been suspended, or are never resumed.
			// Splitters are resumed here although SuspendLayout skips them.
			ArrayList allControls = GetAllControls(pControl, true);

			// The default order is children before parents; with pReverse parents are resumed
			// first, starting from the root.
			if (pReverse)
				allControls.Reverse();

			foreach (Control ctrl in allControls)
			{
				ctrl.ResumeLayout();
			}
		}

		/// <summary>
		/// CheckHasModalForms Dialog
		/// </summary>
		/// <returns></returns>
		public static bool HasModalForm()
		{
			try
			{
				// A single open form cannot be shown modally over another form, so the loop is
				// skipped. With no open forms the loop runs and finds nothing.
				if (System.Windows.Forms.Application.OpenForms.Count == 1)
					return false;

				// Copies OpenForms before iterating, so forms opened or closed during the loop do
				// not break the enumeration.
				ArrayList list = new ArrayList(System.Windows.Forms.Application.OpenForms);
				foreach (System.Windows.Forms.Form myForm in list)
				{
					if (myForm.Modal) return true;
				}

				return false;
			}
			catch (Exception ex)
			{
				// Any failure is logged and treated as "no modal form".
				LoggerIG.FatalEx(typeof(ControlHelperIG), false, ex);
			}

			return false;
		}

		/// <summary>
		/// Check of IsMyParent (Extend Child > 1 to choosen Parent) 
		/// </summary>
		/// <param name="pParentControl">Control: Parent</param>
		/// <param name="pAktControl">Control: Child </param>
		/// <returns>true: of is myParnet; false: of not</returns>
		public static bool IsMyParent(Control pParentControl, Control pAktControl)
		{
			// The control itself is excluded, so IsMyParent(x, x) is false unless x appears among
			// its own ancestors.
			ArrayList ParentList = GetAllParentControls(pAktControl, false);
			foreach (Control ParentControl in ParentList)
			{
				if (ParentControl == pParentControl) return true;
			}
			return false;
		}

		/// <summary>
		/// Return all Types of Controls
		/// </summary>
		/// <param name="pControls">Param: Control Array</param>
		/// <returns>All Types of Controls</returns>
		public static Type[] GetAllTypes(Control[] pControls)
		{
			ArrayList Retval = new ArrayList();

			// One entry per control in array order, duplicates kept; a null array or a null
			// element throws.
			foreach (Control control in pControls)
			{
				Retval.Add(control.GetType());
			}

			return (Type[])Retval.ToArray(typeof(Type));
		}


		/// <summary>
		/// Gets the focused Control (Recursiv)
		/// </summary>
		/// <param name="pParentControl">Control starting control</param>
		/// <returns>studied Control or null if not found</returns>
		public static Control GetFocusedControl(Control pParentControl)
		{
			if (pParentControl != null)
			{
				// The search runs in post-order, so a focused descendant is found before its
				// container. Usually only one control has Focused set.
				ArrayList controls = GetAllControls(pParentControl, true);
				foreach (Control control in controls)
				{
					if (control.Focused)
						return control;
				}
			}

			return null;
		}

		/// <summary>
		/// Sets the customizing (recursiv) on the Control. This includes: location, backcolor, position ...
		/// </summary>
		/// <param name="pControl">Controls to load customizing on</param>
		/// <param name="pForLoad">are the controls loaded for load operations?</param>
		public static void SetCustomizing(Control pControl, bool pForLoad)
		{
			// In the designer no customizing is applied.
			if (Common.DesignModeCheck.PDesignMode) return;

			// pForLoad is passed as the flag that excludes child UserControlIGs, so during load
			// nested UserControlIGs are left to apply their own customizing.
			ArrayList controls = GetAllControls(pControl, true, pForLoad);

			foreach (Control control in controls)
			{
				// Colour and font are set before ControlCustomHelper runs, so stored customizing
				// can override them.
				GuiConfiguration.SetControlColor(control);
				GuiConfiguration.SetControlFont(control);

				ControlCustomHelper.SetCustomizing(control, false);
			}
		}

		/// <summary>
		/// Sets the customizing (recursiv) on the Control. This includes: location, backcolor, position ...
		/// </summary>
		/// <param name="pControl">Controls to load customizing on</param>
		public static void SetCustomizing(Control pControl)
		{

			// The single-argument overload forwards true to ControlCustomHelper, while the
			// recursive overload passes false for each control.
			ControlCustomHelper.SetCustomizing(pControl, true);
		}

		/// <summary>
		/// Enabled or disable the specified control and all subcontrols (if any)
		/// </summary>
		/// <param name="pStartControl">Control object</param>
		/// <param name="pEnabled">If true enables control othewise disable control</param>
		/// <param name="pForLoad">Special load settings</param>
		/// <param name="pExcludeControls">Control object that should be excluded </param>
		public static void SetEnabled(Control pStartControl,
			bool pEnabled,
			bool pForLoad,
			params Control[] pExcludeControls)
		{
			ArrayList excludes = new ArrayList();
			if (pExcludeControls != null)
			{
				excludes.AddRange(pExcludeControls);
			}

			// pStartControl must not be null. Excluded children are skipped together with their
			// subtrees.
			foreach (Control control in pStartControl.Controls)
			{
				if (excludes.Contains(control))
					continue;
				// Recursion comes first, so the innermost controls change before their containers.
				SetEnabled(control, pEnabled, pForLoad, pExcludeControls);
			}

			// Panels, forms and user controls keep their own Enabled state. Disabling them would
			// disable every child too, whatever exclusions were given.
			if (!(pStartControl is System.Windows.Forms.Panel) &&
			!(pStartControl is System.Windows.Forms.Form) &&
				!(pStartControl is System.Windows.Forms.UserControl) &&
				!(excludes.Contains(pStartControl)))
			{
				SetEnabledInternal(pStartControl, pEnabled);
			}
		}

		/// <summary>
		/// Sets the controls disabled based on the control type
		/// </summary>
		/// <param name="pControl">Parent conrol object</param>
		/// <param name="pControlsTypes">Type of the control. E.g.: typeof(GridEX)</param>
		public static void SetDisabledForType(Control pControl, params Type[] pControlsTypes)
		{
			System.Collections.Generic.List<Control> controlsList = new List<Control>();
			// Contains the start control as well, so it is disabled when its type matches.
			controlsList.AddRange(GetAllControls(pControl, true).Cast<Control>().ToList());

			foreach (Control control in controlsList)
			{
				foreach (Type typ in pControlsTypes)
				{
					// IsAssignableFrom also matches subclasses and interfaces, unlike the
					// exact-type test in SuspendLayout.
					if (typ.IsAssignableFrom(control.GetType()))
					{
						// Only disables; this never sets Enabled back to true.
						control.Enabled = false;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Enabled or disabled (recursive) the specified control
		/// </summary>
		/// <param name="pStartControl">Controlobject</param>
		/// <param name="pEnabled">enabled or disabled</param>
		public static void SetEnabled(Control pStartControl, bool pEnabled)
		{
			// The null goes to the params array; SetEnabled treats it as "no exclusions".
			SetEnabled(pStartControl, pEnabled, false, null);
		}
 
		/// <summary>
		/// Disable or enable item
		/// </summary>
		/// <param name="pStartControl">Start control</param>
		/// <param name="pEnabled">Enable or disable</param>
		/// <param name="pRekursiv">True: rekursiv; False: only controller</param>
		public static void SetEnabled(Control pStartControl, bool pEnabled, bool pRekursiv)
		{
			if (pRekursiv)
			{
				SetEnabled(pStartControl, pEnabled, false, null);
			}
			else
			{
				// Non-recursive: the start control alone, including Panel, Form or UserControl,
				// which the recursive path would skip.
				SetEnabledInternal(pStartControl, pEnabled);
			}
		}

		/// <summary>
		/// Sets the control readonly or readwrite. Attention, on Label and Button this option dosn't exists
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pEnabled">enable</param>
		private static void SetEnabledInternal(Control pControl, bool pEnabled)
		{
			if (Common.DesignModeCheck.PDesignMode) return;

			CTRLName type = GetCTRLName(pControl);
			switch (type)
			{
				// Unknown kinds, including janus TextBox subclasses, and labels are left
				// unchanged.
				case CTRLName.Unknown: return;
				case CTRLName.Label: return;
			}

			pControl.Enabled = pEnabled;
		}

		/// <summary>
		/// Gets the wether the control is disabled
		/// </summary>
		/// <param name="pControl">control</param>
		/// <returns>true: control is disabled; false: is enabled</returns>
		public static bool GetEnabled(Control pControl)
		{
			// The switch is empty, so this is just the control's Enabled value.
			CTRLName type = GetCTRLName(pControl);
			switch (type)
			{
			}
			return pControl.Enabled;
		}


		/// <summary>
		/// Sets the controls enabled or disabled (recursiv) on the Control.
		/// </summary>
		/// <param name="pStartControl">Controls to set on</param>
		/// <param name="pReadOnly">true disabled; false enabled</param>
		/// <param name="pForLoad">load progess</param>
		/// <param name="pExcludeControls">contols to exclude</param>
		public static void SetReadOnly(Control pStartControl,
			bool pReadOnly,
			bool pForLoad,
			params Control[] pExcludeControls)
		{
			ArrayList excludes = new ArrayList();
			if (pExcludeControls != null)
			{
				excludes.AddRange(pExcludeControls);
			}

			// The exclude list is built before the null check, so a null pStartControl with
			// excludes costs only the copy.
			if (pStartControl == null) return;
			// An excluded start control stops the whole walk; its children are not changed either.
			if (excludes.Contains(pStartControl)) return;

			foreach (Control control in pStartControl.Controls)
			{
				if (excludes.Contains(control))
					continue;

				SetReadOnly(control, pReadOnly, pForLoad, pExcludeControls);
			}

			// Containers are not changed themselves, because the default branch of
			// SetReadOnlyInternal would disable them and with them every child.
			if (!(pStartControl is System.Windows.Forms.Panel) &&
				!(pStartControl is System.Windows.Forms.Form) &&
				!(pStartControl is System.Windows.Forms.ToolStripPanel) &&
				!(pStartControl is System.Windows.Forms.ToolStripContainer) &&
				!(pStartControl is System.Windows.Forms.SplitContainer) &&
				!(pStartControl is System.Windows.Forms.UserControl) &&
				!(pStartControl is UITabPageIG) &&
				!(pStartControl is UITabControlIG) &&
				!(excludes.Contains(pStartControl)))
			{
				// Always passes false for pCalledFromCustomizing, so both read-only and read-write
				// are applied.
				SetReadOnlyInternal(pStartControl, pReadOnly, false);
			}
		}

		/// <summary>
		/// Sets the control readonly or readwrite. Attention, on Label and Button this option dosn't exists
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pReadOnly">readonly</param>
		public static void SetReadOnly(Control pControl, bool pReadOnly)
		{
			SetReadOnly(pControl, pReadOnly, false, null);
		}

		/// <summary>
		/// Sets the control readonly or readwrite. Attention, on Label and Button this option dosn't exists
		/// </summary>
		/// <param name="pStartControl">control</param>
		/// <param name="pReadOnly">readonly</param>
		/// <param name="pRekursiv">rekursiv</param>
		public static void SetReadOnly(Control pStartControl, bool pReadOnly, bool pRekursiv)
		{
			if (pRekursiv)
			{
				SetReadOnly(pStartControl, pReadOnly, false, null);
			}
			else
			{
				SetReadOnlyInternal(pStartControl, pReadOnly, false);
			}
		}

		/// <summary>
		/// IMPORTANT! - Dosn't prove the property "locked"
		/// </summary>
		/// <param name="pStartControl">Start Controll</param>
		/// <param name="pReadOnly">True/False</param>
		internal static void SetReadOnlyForCustomizing(Control pStartControl, bool pReadOnly)
		{
			SetReadOnlyInternal(pStartControl, pReadOnly, true);
		}

		/// <summary>
		/// Sets the control readonly or readwrite. 
		/// </summary>
		/// <param name="pControl">The Control object.</param>
		/// <param name="pReadOnly">Set readonly true/Set to readwrite false.</param>
		/// <param name="pCalledFromCustomizing">True if the call is from Customizing</param>
		private static void SetReadOnlyInternal(Control pControl, bool pReadOnly, bool pCalledFromCustomizing)
		{
			if (Common.DesignModeCheck.PDesignMode) return;

			// From customizing only read-only is applied. A false value must not undo read-only
			// that the form set itself.
			if (pCalledFromCustomizing && !pReadOnly)
				return; //when coming from Customizing, this only decides readonly True not False!
			//if the Controller is a different type, and we can't set ReadOnly, we set the !ReadOnly to Enabled; so with
			//readOnly to "true", control is set to "not enabled"

			CTRLName type = GetCTRLName(pControl);
			switch (type)
			{
				case CTRLName.DataGrid: ((DataGrid)pControl).ReadOnly = pReadOnly; break;
				case CTRLName.DataGridView: ((DataGridView)pControl).ReadOnly = pReadOnly; break;
				// AllowEdit is reset to True first, so a read-write call re-enables editing.
				// AllowDelete is only turned off and never turned back on here.
				case CTRLName.GridExJanus:
					((Janus.Windows.GridEX.GridEX)pControl).AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
					if (pReadOnly)
					{
						((Janus.Windows.GridEX.GridEX)pControl).AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
						((Janus.Windows.GridEX.GridEX)pControl).AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
					}
					break;
				case CTRLName.MaskEditJanus: ((Janus.Windows.GridEX.EditControls.MaskEdit)pControl).ReadOnly = pReadOnly; break;
				case CTRLName.MultiColumnComboJanus: ((Janus.Windows.GridEX.EditControls.MultiColumnCombo)pControl).ReadOnly = pReadOnly; break;
				case CTRLName.NumericEditJanus: ((Janus.Windows.GridEX.EditControls.NumericEdit)pControl).ReadOnly = pReadOnly; break;
				case CTRLName.TextBox: ((TextBox)pControl).ReadOnly = pReadOnly; break;
				case CTRLName.RichTextBox: ((RichTextBox)pControl).ReadOnly = pReadOnly; break;
				// Containers, splitters and labels are left untouched. Without these cases the
				// default branch would disable them.
				case CTRLName.Panel: break;
				case CTRLName.UserControl: break;
				case CTRLName.Splitter: break;
				case CTRLName.Label: break;
				// Known kinds with no ReadOnly property are emulated through Enabled, so for
				// example a CheckBox set read-only ends up disabled.
				default:
					if (type != CTRLName.Unknown)
						pControl.Enabled = !pReadOnly;
					else
						LoggerIG.Debug(typeof(ControlHelperIG), "SetReadOnly not implemented for: " + pControl.GetType().FullName, LoggerIG.Priority.DEBUG);
					break;
			}
		}

		/// <summary>
		/// Gets the wether the control is readOnly
		/// </summary>
		/// <param name="pControl">control</param>
		/// <returns>true: control is readOnly; false: is not</returns>
		public static bool GetReadOnly(Control pControl)
		{
			CTRLName type = GetCTRLName(pControl);

			switch (type)
			{
				// A grid counts as read-only when it is disabled or when AllowEdit is anything
				// other than True, including Default.
				case CTRLName.GridExJanus:
					if (!pControl.Enabled) return true;
					if (!(((Janus.Windows.GridEX.GridEX)pControl).AllowEdit == Janus.Windows.GridEX.InheritableBoolean.True)) return true;
					return false;
				case CTRLName.MaskEditJanus: return ((Janus.Windows.GridEX.EditControls.MaskEdit)pControl).ReadOnly;
				case CTRLName.MultiColumnComboJanus: return ((Janus.Windows.GridEX.EditControls.MultiColumnCombo)pControl).ReadOnly;
				case CTRLName.NumericEditJanus: return ((Janus.Windows.GridEX.EditControls.NumericEdit)pControl).ReadOnly;
				case CTRLName.RichTextBox: return ((RichTextBox)pControl).ReadOnly;
				case CTRLName.TextBox: return ((TextBox)pControl).ReadOnly;
				case CTRLName.DataGrid: return ((DataGrid)pControl).ReadOnly;
				case CTRLName.DataGridView: return ((DataGridView)pControl).ReadOnly;

					//defaultwert
				case CTRLName.Button:
				case CTRLName.Label:
				case CTRLName.DateTimePicker:
				case CTRLName.RadioButton:
				case CTRLName.CalendarComboJanus: return !pControl.Enabled;

			}
			// Every kind without its own ReadOnly property, including Unknown, reports its inverse
			// Enabled state. This mirrors the emulation in SetReadOnlyInternal.
			return !pControl.Enabled;
		}

		/// <summary>
		/// Sets the value of control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pValue">value</param>
		public static void SetValue(Control pControl, string pValue)
		{
			SetValue(pControl, null, pValue);
		}

		/// <summary>
		/// Sets the value of control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pType">type of the value if known. Null or empty string otherwise.</param>
		/// <param name="pValue">value</param>
		public static void SetValue(Control pControl, string pType, string pValue)
		{
			if (Common.DesignModeCheck.PDesignMode) return;

			// The handle is created first. Some controls, for example a ComboBox bound to a data
			// source, only fill their item list once the handle exists.
			if (!pControl.Created)
				pControl.CreateControl();

			CTRLName type = GetCTRLName(pControl);
			// Bindings on the control and on all its descendants are suspended, so writing the
			// value does not push to or pull from the data source during the change.
			ArrayList subControls = GetAllControls(pControl, true);
			foreach (Control ctrl in subControls)
			{
				foreach (Binding binding in ctrl.DataBindings)
				{
					try
					{
						// Pending edits are committed before suspending, so they are not lost when
						// the binding is suspended.
						binding.BindingManagerBase.EndCurrentEdit();
						if (binding.BindingManagerBase is CurrencyManager)
							((CurrencyManager)binding.BindingManagerBase).SuspendBinding();
						if (binding.BindingManagerBase is PropertyManager)
							((PropertyManager)binding.BindingManagerBase).SuspendBinding();
					}
					catch { }
				}
			}

			try
			{
				try
				{
				bool tryConv = false;
				Object t = null;

				switch (type)
				{
					case CTRLName.CalendarComboJanus:

						// Parsing uses the current culture. An unparseable string throws, and the
						// outer catch logs it without resuming the bindings.
						if (StringHandler.IsFilled(pValue))
                            ((Janus.Windows.CalendarCombo.CalendarCombo)pControl).BindableValue = DateTime.Parse(pValue);
						else
                            ((Janus.Windows.CalendarCombo.CalendarCombo)pControl).BindableValue = null;

						break;

					case CTRLName.CheckBox:

						// Convert.ToBoolean only accepts "true" or "false", case-insensitive. Any
						// other text throws and ends up in the outer catch.
						if (StringHandler.IsFilled(pValue))
							((CheckBox)pControl).Checked = Convert.ToBoolean(pValue);
						else
							((CheckBox)pControl).Checked = false;

						break;

					case CTRLName.ComboBox:

						System.Windows.Forms.ComboBox cmb = (System.Windows.Forms.ComboBox)pControl;

						try
						{
							// A null value skips every conversion and goes straight to the
							// selection step with t = null.
							if (pValue == null)
							{
								t = null;
								tryConv = true;
							}

							// Conversion attempts in order: the given type name, then the type of
							// the first item, then the type of the ValueMember property on the
							// first item. The first one that succeeds wins.
							if (!tryConv)
							{
								//try with given type
								if (StringHandler.IsFilled(pType))
								{
									try
									{
										// Type.GetType resolves only assembly-qualified names or
										// types in the calling or core assembly; otherwise typ is
										// null and the next attempt is tried.
										Type typ = Type.GetType(pType);
										if (typ != null)
										{
											t = System.ComponentModel.TypeDescriptor.GetConverter(typ).ConvertFromString(pValue);
											tryConv = true;
										}
									}
									catch { }
								} //if (pType != null)

								//try type of the item list
								if (!tryConv)
								{
									if (cmb.Items.Count > 0)
									{
										try
										{
											Type typ = cmb.Items[0].GetType();
											t = System.ComponentModel.TypeDescriptor.GetConverter(typ).ConvertFromString(pValue);
											tryConv = true;
										}
										catch { }
									}

									//try value type
									if (!tryConv)
									{
										if (cmb.Items.Count > 0)
										{
											try
											{
												Type typ = cmb.Items[0].GetType();
												System.Reflection.PropertyInfo info = typ.GetProperty(cmb.ValueMember);
												if (info != null)
												{
													t = System.ComponentModel.TypeDescriptor.GetConverter(info.PropertyType).ConvertFromString(pValue);
													tryConv = true;
												}
											}
											catch { }
										}
									}
								}  //if (!tryConv)
							}

							//convert
							if (tryConv)
							{
								// Lists of primitives or strings are matched by item; all other
								// lists are matched through ValueMember.
								if (cmb.Items.Count > 0 && (cmb.Items[0].GetType().IsPrimitive
                                    || cmb.Items[0].GetType() == typeof(string)))
									cmb.SelectedItem = t;
								else
									cmb.SelectedValue = t;

								// When the selection failed, opening and closing the dropdown
								// inside BeginUpdate and EndUpdate is tried once, and then the
								// selection is checked again.
								if (cmb.SelectedIndex < 0)
								{
									cmb.BeginUpdate();
									cmb.DroppedDown = true;
									cmb.DroppedDown = false;
									cmb.EndUpdate();
								}

								// A value that cannot be found selects the first item, so it never
								// leaves a blank selection while items exist. With no items the
								// selection is cleared.
								if (cmb.SelectedIndex < 0)
								{
									if (cmb.Items.Count > 0)
										cmb.SelectedIndex = 0;
									else
									{
										cmb.SelectedItem = null;
										cmb.SelectedValue = null;
									}
								}
							}
						}
						catch (Exception Ex)
						{
							// Conversion or selection errors are only logged here, so the bindings
							// below are still resumed.
							LoggerIG.FatalEx(typeof(ControlHelperIG), Ex);
						}

						break;

					case CTRLName.Label:

						if (pValue != null)
							((Label)pControl).Text = Convert.ToString(pValue);
						else
							((Label)pControl).Text = "";

						break;

					case CTRLName.DateTimePicker:

						// An empty value sets the current time, not a blank date, because
						// DateTimePicker.Value cannot be null.
						if (StringHandler.IsFilled(pValue))
							((DateTimePicker)pControl).Value = DateTime.Parse(Convert.ToString(pValue));
						else
							((DateTimePicker)pControl).Value = DateTime.Now;
						break;

					case CTRLName.MaskEditJanus:

						if (pValue != null)
							((Janus.Windows.GridEX.EditControls.MaskEdit)pControl).Text = Convert.ToString(pValue);
						else
							((Janus.Windows.GridEX.EditControls.MaskEdit)pControl).Text = "";
						break;

					case CTRLName.MultiColumnComboJanus:

						Janus.Windows.GridEX.EditControls.MultiColumnCombo mulcom = (Janus.Windows.GridEX.EditControls.MultiColumnCombo)pControl;

						// Saved so the old value can be restored if the new one matches no row and
						// the list is empty.
						object oldValue = mulcom.Value;
						tryConv = false;
						t = null;

						try
						{
							if (pValue == null)
							{
								t = null;
								tryConv = true;
							}

							//try with given type
							if (!tryConv && StringHandler.IsFilled(pType))
							{
								try
								{
									Type typ = Type.GetType(pType);
									if (typ != null)
									{
										t = System.ComponentModel.TypeDescriptor.GetConverter(typ).ConvertFromString(pValue);
										tryConv = true;
									}
								}
								catch { }
							}

							//check current value type
							if (!tryConv && StringHandler.IsFilled(mulcom.Value))
							{
								try
								{
									Type typ = mulcom.Value.GetType();
									t = System.ComponentModel.TypeDescriptor.GetConverter(typ).ConvertFromString(pValue);
									tryConv = true;
								}
								catch { }
							}

							//try with value type
							if (!tryConv && mulcom.DropDownList.RowCount > 0)
							{
								try
								{
									// Uses the type of the DataRow behind the first dropdown row
									// to find the ValueMember property for conversion.
									Type typ = mulcom.DropDownList.GetRow(0).DataRow.GetType();
									System.Reflection.PropertyInfo info = typ.GetProperty(mulcom.DropDownList.ValueMember);
									if (info != null)
									{

										t = System.ComponentModel.TypeDescriptor.GetConverter(info.PropertyType).ConvertFromString(pValue);
										tryConv = true;
									}
								}
								catch { }
							}

							//convert
							if (tryConv)
							{
								mulcom.Value = t;

								// A value that is not in the list may only mean the list is not
								// filled yet. A parameterless FillCombo method, found by
								// reflection including non-public ones, is called first.
								if (mulcom.NotInList)
								{
									Type[] argTypes = new Type[0];
									System.Reflection.ParameterModifier[] modifiers = new System.Reflection.ParameterModifier[0];
									System.Reflection.BindingFlags flag =
										System.Reflection.BindingFlags.Instance |
										System.Reflection.BindingFlags.Public |
										System.Reflection.BindingFlags.NonPublic;

									System.Reflection.MethodInfo info = null;
									foreach (System.Reflection.MethodInfo methodInfo in mulcom.GetType().GetMethods(flag))
									{
										if (methodInfo.Name == "FillCombo")
										{
											if (methodInfo.GetParameters().Length == 0)
											{
												info = methodInfo;
												break;
											}
										}
									}

									if (info != null)
									{
										info.Invoke(mulcom, null);
									}
									else
									{
										// Fallback: opening and closing the dropdown with
										// VisibleRows at 0 fills it without showing rows. The old
										// row count is then restored.
										int vis = mulcom.DropDownList.VisibleRows;
										mulcom.DropDownList.VisibleRows = 0;
										mulcom.DroppedDown = true;
										mulcom.DroppedDown = false;
										mulcom.DropDownList.VisibleRows = vis;
									}
								}

								// Still not found: the first row is selected, or the previous
								// value is restored when there are no rows.
								if (mulcom.NotInList)
								{
									if (mulcom.DropDownList.RowCount > 0)
										mulcom.SelectedIndex = 0;
									else
										mulcom.Value = oldValue;
								}
							}
						}
						catch (Exception Ex)
						{
							LoggerIG.FatalEx(typeof(ControlHelperIG), Ex);
						}
					
						break;

					case CTRLName.NumericEditJanus:

						if (pValue != null)
							((Janus.Windows.GridEX.EditControls.NumericEdit)pControl).Text = Convert.ToString(pValue);
						else
							((Janus.Windows.GridEX.EditControls.NumericEdit)pControl).Text = "";
						break;

					case CTRLName.RadioButton:

						if (StringHandler.IsFilled(pValue))
							((RadioButton)pControl).Checked = Convert.ToBoolean(pValue);
						else
							((RadioButton)pControl).Checked = false;

						break;

					case CTRLName.RichTextBox:

						if (pValue != null)
							((System.Windows.Forms.RichTextBox)pControl).Text = Convert.ToString(pValue);
						else
							((System.Windows.Forms.RichTextBox)pControl).Text = "";

						break;

					case CTRLName.TextBox:

						if (pValue != null)
							((TextBox)pControl).Text = Convert.ToString(pValue);

						else
							((TextBox)pControl).Text = "";
						break;

                    case CTRLName.DropDownTreeView:
                        if (pValue != null)
                            ((DropDownTreeView)pControl).Value = Convert.ToString(pValue);

                        else
                            ((DropDownTreeView)pControl).Value = "";

                        break;



                    // These kinds have no single value, so they are left untouched; kinds not
                    // listed here fall through the same way.
                    case CTRLName.Button: break;
					case CTRLName.DataGrid: break;
					case CTRLName.DataGridView: break;
					case CTRLName.GridExJanus: break;
					case CTRLName.TabControlJanus: break;
					case CTRLName.TabControl: break;
					case CTRLName.TabPageJanus: break;
					case CTRLName.TabPageCW: break;
					case CTRLName.TabPage: break;
					case CTRLName.CheckedListBox: break;
				}
				}
				finally
				{
				// Resumes the bindings suspended above, also when setting the value threw.
				foreach (Control ctrl in subControls)
				{
					foreach (Binding binding in ctrl.DataBindings)
					{
						try
						{
							binding.BindingManagerBase.EndCurrentEdit();
							if (binding.BindingManagerBase is CurrencyManager)
								((CurrencyManager)binding.BindingManagerBase).ResumeBinding();
							if (binding.BindingManagerBase is PropertyManager)
								((PropertyManager)binding.BindingManagerBase).ResumeBinding();
						}
						catch { }
					}
				}
				}
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlHelperIG), ex);
			}
		}

		/// <summary>
		/// Gets the wether the control is disabled
		/// </summary>
		/// <param name="pControl">control</param>
		/// <returns>true: control is disabled; false: is enabled</returns>
		public static object GetValue(Control pControl)
		{
			// Null for kinds without a value, and for Unknown.
			object value = null;

			CTRLName type = GetCTRLName(pControl);
			switch (type)
			{
				case CTRLName.CalendarComboJanus: value = ((Janus.Windows.CalendarCombo.CalendarCombo)pControl).BindableValue; break;
				case CTRLName.CheckBox: value = ((CheckBox)pControl).Checked; break;
				case CTRLName.ComboBox:
					// SelectedValue is empty when no ValueMember is set, so the selected item
					// itself is returned instead.
					value = ((System.Windows.Forms.ComboBox)pControl).SelectedValue;
					if (!StringHandler.IsFilled(value))
						value = ((System.Windows.Forms.ComboBox)pControl).SelectedItem;
					break;
				case CTRLName.DateTimePicker: value = ((DateTimePicker)pControl).Value; break;
				case CTRLName.Label: value = ((Label)pControl).Text; break;
				case CTRLName.MaskEditJanus: value = ((Janus.Windows.GridEX.EditControls.MaskEdit)pControl).Text; break;
				case CTRLName.MultiColumnComboJanus: value = ((Janus.Windows.GridEX.EditControls.MultiColumnCombo)pControl).Value; break;
				case CTRLName.NumericEditJanus: value = ((Janus.Windows.GridEX.EditControls.NumericEdit)pControl).Text; break;
				case CTRLName.RadioButton: value = ((RadioButton)pControl).Checked; break;
				case CTRLName.RichTextBox: value = ((RichTextBox)pControl).Text; break;
				case CTRLName.TextBox: value = ((TextBox)pControl).Text; break;
                case CTRLName.DropDownTreeView:
                    value = ((DropDownTreeView)pControl).Value; break;

                case CTRLName.Button: break;
				case CTRLName.DataGrid: break;
				case CTRLName.DataGridView: break;
				case CTRLName.GridExJanus: break;
				case CTRLName.TabControlJanus: break;
				case CTRLName.TabControl: break;
				case CTRLName.TabPageJanus: break;
				case CTRLName.TabPageCW: break;
				case CTRLName.TabPage: break;
				case CTRLName.CheckedListBox: break;
			}

			return value;
		}

		/// <summary>
		/// Sets the backgroundcolor of specified control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pColor">color</param>
		/// <param name="pRecursiv">recursiv?; true: change backcolor for all subcontrols; false: change only on specified control</param>
		public static void SetBackColor(Control pControl, System.Drawing.Color pColor, bool pRecursiv)
		{
			if (pControl == null) return;

			if (pRecursiv)
			{
				ArrayList controls = GetAllControls(pControl, true);
				foreach (Control control in controls)
				{
					// ToolStrips are skipped even though they are among the descendants.
					if (control is ToolStrip) continue;

					// Recursively only panels, labels and group boxes are recoloured; inputs keep
					// their own background. Non-recursively the control is recoloured whatever its
					// kind.
					if (control is Panel || control is Label || control is GroupBox)
						control.BackColor = pColor;
				}
			}
			else
			{
				pControl.BackColor = pColor;
			}
		}

		/// <summary>
		/// Sets the foreground color of the specified control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pColor">color</param>
		/// <param name="pRecursiv">recursiv?; true: change forecolor for all subcontrols; false: change only on specified control</param>
		public static void SetForeColor(Control pControl, System.Drawing.Color pColor, bool pRecursiv)
		{
			if (pControl == null) return;

			if (pRecursiv)
			{
				ArrayList controls = GetAllControls(pControl, true);
				foreach (Control control in controls)
				{
					// Unlike SetBackColor, the recursive form sets ForeColor on every descendant
					// without a kind filter.
					control.ForeColor = pColor;
				}
			}
			else
			{
				pControl.ForeColor = pColor;
			}
		}

		/// <summary>
		/// Sets the backgroundcolor of specified control (not recursiv)
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pColor">color</param>
		public static void SetBackColor(Control pControl, System.Drawing.Color pColor)
		{
			SetBackColor(pControl, pColor, false);
		}

		/// <summary>
		/// Gets the backgroundcolor of specified control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <returns>color</returns>
		public static System.Drawing.Color GetBackColor(Control pControl)
		{
			if (pControl == null) return System.Drawing.Color.Empty;

			return pControl.BackColor;
		}

		/// <summary>
		/// Sets the foreground color of the specified control (not recursiv)
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pColor">color</param>
		public static void SetForeColor(Control pControl, System.Drawing.Color pColor)
		{
			SetForeColor(pControl, pColor, false);
		}

		/// <summary>
		/// Gets the foreground color of the specified control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <returns>color</returns>
		public static System.Drawing.Color GetForeColor(Control pControl)
		{
			if (pControl == null) return System.Drawing.Color.Empty;

			return pControl.ForeColor;
		}

		/// <summary>
		/// Sets the font of the specified control (not recursiv)
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pFont">Font to set</param>
		public static void SetControlFont(Control pControl, System.Drawing.Font pFont)
		{
			SetControlFont(pControl, pFont, false);
		}

		/// <summary>
		/// Sets the font of the specified control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <param name="pFont">Font to set</param>
		/// <param name="pRecursiv">true: change font for all subcontrols; false: change only on specified control</param>
		public static void SetControlFont(Control pControl, System.Drawing.Font pFont, bool pRecursiv)
		{
			if (pControl == null) return;

			if (pRecursiv)
			{
				ArrayList controls = GetAllControls(pControl, true);
				foreach (Control control in controls)
				{
					// The same Font instance is assigned to every control, so disposing it affects
					// all of them.
					control.Font = pFont;
				}
			}
			else
			{
				pControl.Font = pFont;
			}
		}

		/// <summary>
		/// Gets the font of the specified control
		/// </summary>
		/// <param name="pControl">control</param>
		/// <returns>color</returns>
		public static System.Drawing.Font GetControlFont(Control pControl)
		{
			if (pControl == null) return null;

			return pControl.Font;
		}

		/// <summary>
		/// Set the caption of the control. If the control is a tabpage, the name will be filled
		/// with the caption of the info object.
		/// </summary>
		/// <param name="pObject">control where to set the caption</param>
		/// <param name="pIGCaption">text to set</param>
		/// <param name="pText">text to set</param>
		/// <returns></returns>
		public static string SetIGCaptionText(object pObject, string pIGCaption, string pText)
		{
            return ControlHelperIG.SetIGCaptionText(pObject, pIGCaption, pText, StringStyle.None);
		}

        /// <summary>
        /// Set the caption of the control. If the control is a tabpage, the name will be filled
        /// with the caption of the info object.
        /// </summary>
        /// <param name="pObject">control where to set the caption</param>
        /// <param name="pIGCaption">text to set</param>
        /// <param name="pText">text to set</param>
        /// <param name="pStyle">style on text</param>
        /// <returns></returns>
        public static string SetIGCaptionText(object pObject, string pIGCaption, string pText, StringStyle pStyle)
        {
            return Common.CommonHelper.SetTextOrTitle(pObject, pIGCaption, pText, pStyle);
        }

		/// <summary>
		/// Gets the "Text or Title" of the object
		/// </summary>
		/// <param name="pObject">Any object</param>
		/// <returns>text or null</returns>
		public static string GetText(object pObject)
		{
			return Common.CommonHelper.GetTextOrTitle(pObject);
		}

		/// <summary>
		/// Sets the "Text or Title" of the object
		/// </summary>
		/// <param name="pObject">Any object</param>
		/// <param name="pText">text</param>
		/// <returns>text or null</returns>
		public static void SetText(object pObject, string pText)
		{
            Common.CommonHelper.SetTextOrTitle(pObject, pText);
		}

		/// <summary>
		/// Sets the image of an button or form to the object by specified typ
		/// </summary>
		/// <param name="pObject">Object like FormIG or ButtonIG</param>
		/// <param name="pIconTyp">Typ of icon</param>
		/// <example >IGHelper.SetIGImage(this, IconTyp.ActualizeData2).</example>
		public static void SetIGImage(object pObject, string pIconTyp)
		{
            Image imageObj = null;

			if (StringHandler.IsFilled(pIconTyp))
                imageObj = Services.ISServices.PImageListIG.GetImageForName(pIconTyp);

            SetIGImage(pObject, imageObj);
		}

        /// <summary>
        /// Sets the image of an button or form to the object by specified typ
        /// </summary>
        /// <param name="pObject">Object like FormIG or ButtonIG</param>
        /// <param name="pIconTyp">Typ of icon</param>
        /// <example >IGHelper.SetIGImage(this, IconTyp.ActualizeData2).</example>
        public static void SetIGImage(object pObject, IconTyp pIconTyp)
        {
            Image imageObj = Services.ISServices.PImageListIG.GetImageForName(pIconTyp.ToString());
            SetIGImage(pObject, imageObj);
        }

        /// <summary>
        /// Sets the image of an button or form to the object by index
        /// </summary>
        /// <param name="pObject">Object like FormIG or ButtonIG</param>
        /// <param name="pImageIndex">index in imagelist</param>
        /// <example >IGHelper.SetIGImage(this, 14).</example>
        public static void SetIGImage(object pObject, int pImageIndex)
        {
            Image imageObj = Services.ISServices.GetImageForIndex(pImageIndex);
            SetIGImage(pObject, imageObj);
        }

        /// <summary>
        /// Sets the image of an button or form to the object by index
        /// </summary>
        /// <param name="pObject">Object like FormIG or ButtonIG</param>
        /// <param name="pImage">Image to set</param>
        /// <example >IGHelper.SetIGImage(this, 14).</example>
        public static void SetIGImage(object pObject, Image pImage)
        {
            System.Reflection.BindingFlags bindingFlags =
                System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Static
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.FlattenHierarchy;


            // An Image property is tried first; only objects without one fall back to Icon, which
            // gets the image converted.
            System.Reflection.PropertyInfo iP_Icon = pObject.GetType().GetProperty("Image", bindingFlags);

            if (iP_Icon != null)
                iP_Icon.SetValue(pObject, pImage, null);
            else
            {
                iP_Icon = pObject.GetType().GetProperty("Icon", bindingFlags);

                if (iP_Icon != null)
                {
                    // Conversion or assignment failures for Icon are ignored, so the form keeps
                    // its previous icon.
                    try
                    {
                        System.Drawing.Icon icon = Common.ImageListIG.GetIcon(pImage);
                        iP_Icon.SetValue(pObject, icon, null);
                    }
                    catch
                    {
                    }
                }
            }
        }

		/// <summary>
		/// Checks the shorkey in tooltip. The format of a shortkey must be i e [SHIFT + F2]. Format in the definition must be i.e
		/// Shift,F2
		/// </summary>
		/// <param name="pControl">the control</param>
		/// <param name="pToolTip">The tool tip.</param>
		/// <param name="pKeyData">The key data.</param>
		/// <returns></returns>
		public static bool CheckShortKeyInToolTip(System.Windows.Forms.Control pControl, string pToolTip, Keys pKeyData)
		{
            // Hidden or disabled controls never match, so their shortcuts cannot fire.
            if (pControl == null || !pControl.Visible || !pControl.Enabled)
                return false;

			return CheckShortKeyInToolTip(pToolTip, pKeyData);
		}

		/// <summary>
		/// Checks the shorkey in tooltip. The format of a shortkey must be i e [SHIFT + F2]. Format in the definition must be i.e
		/// Shift,F2
		/// </summary>
		/// <param name="pBC">the button</param>
		/// <param name="pToolTip">The tool tip.</param>
		/// <param name="pKeyData">The key data.</param>
		/// <returns></returns>
		public static bool CheckShortKeyInToolTip(ToolStripButton pBC, string pToolTip, Keys pKeyData)
		{
			// Available is checked instead of Visible, because a ToolStripItem reports Visible as
			// false while its strip is hidden.
			if (pBC == null || !pBC.Available || !pBC.Enabled)
				return false;

			return CheckShortKeyInToolTip(pToolTip, pKeyData);
		}

		/// <summary>
		/// Checks the shorkey in tooltip. The format of a shortkey must be i e [SHIFT + F2]. Format in the definition must be i.e
		/// Shift,F2
		/// </summary>
		/// <param name="pBC">the button</param>
		/// <param name="pToolTip">The tool tip.</param>
		/// <param name="pKeyData">The key data.</param>
		/// <param name="pExecute">execute the commmand on hit?</param>
		/// <returns></returns>
		public static bool CheckShortKeyInToolTip(ToolStripButton pBC, string pToolTip, Keys pKeyData, bool pExecute)
		{
			if (pBC == null || !pBC.Available || !pBC.Enabled)
				return false;

			bool check = CheckShortKeyInToolTip(pToolTip, pKeyData);

			try
			{
				// With pExecute, a match clicks the button. If the click throws, the error is
				// logged and true is still returned because the key matched.
				if (check && pExecute)
				{
					pBC.PerformClick();
					return true;
				}
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlHelperIG), ex);
			}

			return check;
		}

		/// <summary>
		/// Checks the shorkey in tooltip. The format of a shortkey must be i e [SHIFT + F2]. Format in the definition must be i.e
		/// Shift,F2
		/// </summary>
		/// <param name="pToolTip">The tool tip.</param>
		/// <param name="pKeyData">The key data.</param>
		/// <returns></returns>
		private static bool CheckShortKeyInToolTip(string pToolTip, Keys pKeyData)
		{
			if (!StringHandler.IsFilled(pToolTip))
				return false;

			// Keys.ToString gives, for example, "F2, Shift", which becomes "f2,shift" and is split
			// on commas.
			string key = pKeyData.ToString().ToLower();
			key = key.Replace(" ", "");
			string[] keyNames = StringHandler.Split(key, ',');
			// A single name, such as a plain modifier or key, is rejected, so only combinations
			// match.
			if (keyNames.Length < 2)
				return false; //Buttons with only Ctrl or Control must not be executed by pressing CTRL or Control Key Only

			try
			{
				string tooltip = pToolTip.ToLower();
				try
				{
					// Keeps only the text between "[" and "]", then inside "(" ")" and quotes if
					// present. For example "Save [Shift + F2]" becomes "shift+f2".
					tooltip = StringHandler.TruncBefore(tooltip, "[", false, true, false);
					tooltip = StringHandler.TruncAfter(tooltip, "]", false, true, false);
					tooltip = StringHandler.TruncBefore(tooltip, "(", false, true, false);
					tooltip = StringHandler.TruncAfter(tooltip, ")", false, true, false);
					tooltip = StringHandler.TruncBefore(tooltip, "\'", false, true, true);
					tooltip = StringHandler.TruncAfter(tooltip, "\'", false, true, false);

					tooltip = tooltip.Replace(" ", "");
					string[] tooltipKeys = StringHandler.Split(tooltip, '+');

					ArrayList values = new ArrayList(keyNames);

					foreach (string key2 in new ArrayList(values))
					{
						// Keys names the modifier "control" while tooltips say "ctrl", so it is
						// renamed before comparing.
						if (key2.Equals("control"))
						{
							values.Remove(key2);
							values.Add("ctrl");
						}
					}

					// Same count and every tooltip key present means a match regardless of order:
					// "shift+f2" matches "f2,shift".
					if (values.Count == tooltipKeys.Length)
					{
						foreach (string enteredKey in tooltipKeys)
						{
							if (!values.Contains(enteredKey))
								return false;
						}

						return true;
					}
				}
				catch (Exception) { }
			}
			catch (Exception Ex)
			{
				LoggerIG.FatalEx(typeof(FormHelperIG), Ex);
			}

			return false;
		}

		/// <summary>
		/// Gets the control path for file (Form or Usercontrol) based on the current namespace of the form and the object name
		/// </summary>
		/// <param name="pControl">Control</param>
		/// <param name="pName">Name of Object</param>
		internal static string GetControlPathForFile(Control pControl, string pName)
		{
			try
			{
				// pControl must not be null; a null here is caught and logged, and pName is
				// returned unchanged.
				Control parent = pControl.Parent;
				
				if (parent == null)
				{
					// Namespace without dots followed by the name, for example Ch.Norrolix.X and
					// "Btn" become "ChNorrolixXBtn". A type without a namespace throws and leaves
					// pName unchanged.
					pName = pControl.GetType().Namespace.Replace(".", "") + pName;
				}
				else
				{
					// Walks up only to the nearest Form or UserControl and prefixes that
					// container's namespace and name. Intermediate containers add nothing.
					if (parent is System.Windows.Forms.Form || parent is System.Windows.Forms.UserControl)
					{
						pName = parent.GetType().Namespace.Replace(".", "") + parent.Name + pName;                        
					}
					else
					{
						pName = GetControlPathForFile(parent, pName);
					}
				}

			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlHelperIG), ex);
			}
			return pName;
		}

		/// <summary>
		/// Gets the control path for file without last _ sign
		/// </summary>
		/// <param name="pControl">Control</param>
		internal static string GetControlPathForFile(Control pControl)
		{
			// An unnamed control gets an empty path so it cannot collide with other unnamed
			// controls.
			if(StringHandler.IsFilled(pControl.Name))
				return GetControlPathForFile(pControl, pControl.Name);
			return "";
		}

		/// <summary>
		/// Sets the control path (Form or Usercontrol) based on the current namespace of the form and the object name.
		/// </summary>
		/// <param name="pControl">Control</param>
		/// <param name="pName">Name of Object</param>
		/// <param name="pTyp">Art des Pfades 1: GetControlToForm; 2: GetControlPath; 3: GetControlInControl</param>
		private static string GetControlPath(Control pControl, string pName, int pTyp)
		{
			try
			{
				// At the top with no Form found, the path collected so far is returned.
				if (pControl == null) return pName;

				// Each name is joined with a leading underscore. For example form "Main" with
				// panel "P" and textbox "T" in Ch.App gives "ChAppMain_P_T".
				if (StringHandler.IsFilled(pName) && !pName.StartsWith("_"))
					pName = "_" + pName;

				// A Form always ends the walk. With pTyp 2, an IMainControl or IDetailControl also
				// ends it, so saved paths are rooted at that control.
				if (pControl is System.Windows.Forms.Form || 
					(pTyp == 2 && ((pControl is IMainControl) || (pControl is IDetailControl))) )
				{
					pName = pControl.GetType().Namespace.Replace(".", "") + pControl.Name + pName;
					return pName;
				}

				// A named UserControl adds its namespace and name but the walk continues upward,
				// so nested user controls all appear in the path.
				if (pControl is System.Windows.Forms.UserControl && StringHandler.IsFilled(pControl.Name))
				{
					pName = pControl.GetType().Namespace.Replace(".", "") + pControl.Name + pName;
				}

				// A control reached with an empty name uses its own name with no underscore
				// prefix.
				if (!StringHandler.IsFilled(pName))
					pName = pControl.Name;

				// pTyp 3 stops after the control itself and does not include its containers.
				if (pTyp == 3) return pName;

				pName = GetControlPath(pControl.Parent, pName, pTyp);
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlHelperIG), ex);
			}
			return pName;
		}

		/// <summary>
		/// Gets the control path (Form or Usercontrol) based on the current namespace of the form and the object name
		/// </summary>
		/// <param name="pControl">Control</param>
		public static string GetControlPath(Control pControl)
		{
			if (StringHandler.IsFilled(pControl.Name))
				return GetControlPath(pControl, "", 2);
			return "";
		}

		/// <summary>
		/// Gets the control till Form or UserControl based on the current namespace of the form and the object name
		/// </summary>
		/// <param name="pControl">Control</param>
		public static string GetControlPathToForm(Control pControl)
		{
			if (StringHandler.IsFilled(pControl.Name))
				return GetControlPath(pControl, "", 1);
			return "";
		}

		/// <summary>
		/// Gets the control path for saving. For Controls in Controls
		/// </summary>
		/// <param name="pControl">Controls which is needs to be saved</param>
		public static string GetControlPathForSave(Control pControl)
		{
			return GetControlPath(pControl);
		}

		/// <summary>
		/// Gets the control in control path for direct control, whitout Form or UserControl
		/// </summary>
		/// <param name="pControl">Control</param>
		public static string GetControlPathForControl(Control pControl)
		{
			if (StringHandler.IsFilled(pControl.Name))
				return GetControlPath(pControl, "", 3);
			return "";
		}

		/// <summary>
		/// Gets the control GUID for which is needed to store the tag
		/// </summary>
		/// <param name="pControl">control to store the tag to</param>
		/// <param name="pToRoot">go to the form or usercontrol to search for information?</param>
		/// <returns>guid</returns>
		public static string GetControlGuid(object pControl, bool pToRoot)
		{
			return ControlCustomHelper.GetControlGuid(pControl, pToRoot);
		}

		/// <summary>
		/// Searches for the last control supervisor found (from inside to outside, usercontrol and formIG)
		/// </summary>
		/// <param name="pObject">control to search for</param>
		/// <returns>A controlsupervisor or null</returns>
		public static ControlSupervisor FindControlSuperVisor(object pObject)
		{
			// The walk goes from inside to outside and stops at the nearest UserControlIG or
			// FormIG, so it returns the innermost supervisor even though the summary says last.
			if (pObject == null || !(pObject is Control)) return null;

			for (Control ctrl = (Control)pObject; ctrl != null; ctrl = ctrl.Parent)
			{
				if (ctrl is UserControlIG)
				{
					return ((UserControlIG)ctrl).PControlSupervisor;
				}
				else if (ctrl is FormIG)
				{
					return ((FormIG)ctrl).PControlSupervisor;
				}
			}

			return null;
		}

		/// <summary>
		/// load the default values of the table - GetDefaultValue (object) of the COLUMN object is used
		/// default values are only loaded if they aren't loaded before
		/// </summary>
		/// <param name="pControl">The pubControl in which the defaults should be loaded</param> 
		/// <returns>true - defaultvalues for table exists; false - no table found</returns>
		public static bool LoadDefaultValues(System.Windows.Forms.Control pControl)
		{
			return IHServices.LoadDefaultControlValues(pControl);
		}

		/// <summary>
		/// Dispose a object. This method dispose graphs, controls and data
		/// </summary>
		/// <param name="pObject">object to dispose</param>
		public static void DisposeControls(IDisposable pObject)
		{
			Common.DisposeIG.DisposeControls(pObject, true);
		}

		/// <summary>
		/// Dispose a object. This method dispose graphs, controls and data
		/// </summary>
		/// <param name="pObject">object to dispose</param>
		/// <param name="pIncludepObject">dispose pObject?</param>
		public static void DisposeControls(IDisposable pObject, bool pIncludepObject)
		{
			Common.DisposeIG.DisposeControls(pObject, pIncludepObject);
		}

		/// <summary>
		/// Dispose a object.
		/// </summary>
		/// <param name="pObject">object to dispose</param>
		public static void ClearProperties(object pObject)
		{
			Common.DisposeIG.ClearProperties(pObject);
		}

		/// <summary>
		/// Values are stored integers, not declaration order; DropDownTreeView is 37 although it is
		/// listed before ListView. New members need unused numbers.
		/// </summary>
		public enum CTRLName
		{
			/// <summary>
			/// Unknown type
			/// </summary>
			Unknown = 0,
			/// <summary>
			/// GroupBox
			/// </summary>
			Groupbox = 1,
			/// <summary>
			/// TextBox
			/// </summary>
			TextBox = 2,
			/// <summary>
			/// Button
			/// </summary>
			Button = 3,
			/// <summary>
			/// Label
			/// </summary>
			Label = 4,
			/// <summary>
			/// DateTimePicker
			/// </summary>
			DateTimePicker = 5,
			/// <summary>
			/// Datagrid
			/// </summary>
			DataGrid = 6,
			/// <summary>
			/// Datagridview
			/// </summary>
			DataGridView = 7,
			/// <summary>
			/// Janus GridEX
			/// </summary>
			GridExJanus = 8,
			/// <summary>
			/// UITab control if janus
			/// </summary>
			TabControlJanus = 9,
			/// <summary>
			/// Standard Tabcontroll
			/// </summary>
			TabControl = 10,
			/// <summary>
			/// UITabPageJanus
			/// </summary>
			TabPageJanus = 11,
			/// <summary>
			/// TabPageCW
			/// </summary>
			TabPageCW = 12,
			/// <summary>
			/// TabPage
			/// </summary>
			TabPage = 13,
			/// <summary>
			/// RichTextBox
			/// </summary>
			RichTextBox = 14,
			/// <summary>
			/// RadioButton
			/// </summary>
			RadioButton = 15,
			/// <summary>
			/// NumericEdit of Janus
			/// </summary>
			NumericEditJanus = 16,
			/// <summary>
			/// MaskEdit of Janus
			/// </summary>
			MaskEditJanus = 17,
			/// <summary>
			/// CalendarCombo of Janus
			/// </summary>
			CalendarComboJanus = 18,
			/// <summary>
			/// MultiColumnCombo of Janus
			/// </summary>
			MultiColumnComboJanus = 19,
			/// <summary>
			/// Checkbox
			/// </summary>
			CheckBox = 20,
			/// <summary>
			/// Checked ListBox
			/// </summary>
			CheckedListBox = 21,
			/// <summary>
			/// ComboBox
			/// </summary>
			ComboBox = 22,
			/// <summary>
			/// ListBox
			/// </summary>
			ListBox = 23,
			/// <summary>
			/// PictureBox
			/// </summary>
			PictureBox = 24,
			/// <summary>
			/// Image Box - Norrolix Control
			/// </summary>
			ImageBox = 25,
			/// <summary>
			/// Panel
			/// </summary>
			Panel = 26,
			/// <summary>
			/// SplitContainer
			/// </summary>
			SplitContainer = 27,
			/// <summary>
			/// Form
			/// </summary>
			Form = 28,
			/// <summary>
			/// TreeView
			/// </summary>
			TreeView = 29,
            /// <summary>
            /// DropDownTreeView
            /// </summary>
            DropDownTreeView = 37,
			/// <summary>
			/// ListView
			/// </summary>
			ListView = 30,
			/// <summary>
			/// TrackBar
			/// </summary>
			TrackBar = 31,
			/// <summary>
			/// Usercontrol
			/// </summary>
			UserControl = 32,
			/// <summary>
			/// Splitt Control
			/// </summary>
			Splitter = 33,
			/// <summary>
			/// Statusbar
			/// </summary>
			StatusBar = 34,
			/// <summary>
			/// Toolstrip 2005
			/// </summary>
			ToolStrip = 35,
			/// <summary>
			/// ToolStrip2005 Item
			/// </summary>
			ToolStripItem = 36
		}
	}
}
