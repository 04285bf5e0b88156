/*
 * Decides which WinForms and Janus controls take part in per-control customizing, applies stored
 * customizing records (colors, font, hidden, read-only) to them, and checks required ("must")
 * fields before input is accepted. Records are looked up from IHServices by the path string from
 * FormHelperIG.GetControlPath, so a control without a usable path gets no record. The
 * three-argument CheckForMust walks one control or a subtree and marks failures on the FormIG
 * message provider. The single-control check may force unbuilt tab pages into existence through
 * EnsureCreated, which sets a static flag that makes the three-argument check return false
 * meanwhile. CheckCustomizing reacts to a right click in customizing mode, or a null event, by
 * letting the user edit the caption or the control settings.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// All members are static. The class keeps process-wide state in two static flags:
	/// isInCustomizing, which is true while CheckCustomizing runs, and disableCheckMust, which is
	/// true while EnsureCreated runs.
	/// </summary>
	public class ControlCustomHelper
	{
		/// <summary>
		/// Result object that CheckCustomizing returns. It records whether a caption was entered
		/// through the caption dialog and what that caption is.
		/// </summary>
		public class FormCustomInfo
		{
			/// <summary>
			/// Becomes true only through the PCaptionText setter, so PCaptionSet can tell a caption
			/// set to an empty string apart from one that was never set.
			/// </summary>
			bool captionSet = false;
			string captionText = "";
			bool controlInfoSet = false;

			public FormCustomInfo () {}
			public string PCaptionText
			{
				get
				{
					return captionText;
				}
				set
				{
					captionSet = true;
					captionText = value;
				}
			}
			public bool PCaptionSet
			{
				get
				{
					return captionSet;
				}
			}
			/// <summary>
			/// Plain flag that the caller may set and read. Nothing in CheckCustomizing assigns it.
			/// </summary>
			public bool PControlInfoSet
			{
				get
				{
					return controlInfoSet;
				}
				set
				{
					controlInfoSet = value;
				}
			}
		}

		/// <summary>
		/// Set to true at the start of CheckCustomizing's work and reset in its finally block, so
		/// it is false again even when an exception was logged.
		/// </summary>
		static bool isInCustomizing = false;

		public static bool IsInCustomizing
		{
			get
			{
				return isInCustomizing;
			}
		}

		/// <summary>
		/// Rejects null, then forwards to the object overload.
		/// </summary>
		public static bool IsCustomizableControl(Component pComponent)
		{
			if (pComponent == null)
				return false;

			// The cast to object is required. Without it, overload resolution would pick this same
			// Component overload again and recurse without end.
			return IsCustomizableControl((object)pComponent);
		}

		/// <summary>
		/// Besides null, this overload rejects controls with an empty Name. GetControlPath also
		/// returns an empty string for them. Overloads are chosen by static type, so a Control held
		/// in a Component or object variable skips this Name check.
		/// </summary>
		public static bool IsCustomizableControl(Control pControl)
		{
			if (pControl == null || StringHandler.IsFilled(pControl.Name) == false)
				return false;

			return IsCustomizableControl((object)pControl);
		}

		/// <summary>
		/// Whitelist of control kinds, as classified by ControlHelperIG.GetCTRLName. Any other kind
		/// returns false, and that includes Unknown and the Janus tab page and tab control kinds.
		/// </summary>
		public static bool IsCustomizableControl(object pControl)
		{
            ControlHelperIG.CTRLName ctrlName = ControlHelperIG.GetCTRLName(pControl);

			if (ctrlName.Equals (ControlHelperIG.CTRLName.Button) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.CalendarComboJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.CheckBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.CheckedListBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.ComboBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.DateTimePicker) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.DataGrid) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.Groupbox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.GridExJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.Label) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.ListBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.ListView) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.MaskEditJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.MultiColumnComboJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.NumericEditJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.Panel) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.Form) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.PictureBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.RadioButton) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.RichTextBox) ||
                ctrlName.Equals(ControlHelperIG.CTRLName.StatusBar) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.TabPage) ||
                ctrlName.Equals(ControlHelperIG.CTRLName.TabPageCW) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.TextBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.TreeView) ||
                ctrlName.Equals(ControlHelperIG.CTRLName.ToolStrip) ||
			    ctrlName.Equals(ControlHelperIG.CTRLName.ToolStripItem) ||
                ctrlName.Equals(ControlHelperIG.CTRLName.UserControl))
			   return true;
			else
				return false;
		}


		/// <summary>
		/// True only for a named ComboBox or Janus MultiColumnCombo. Unnamed or null controls
		/// return false.
		/// </summary>
		public static bool IsToMarkControl(Control pControl)
		{
			if (pControl == null || StringHandler.IsFilled (pControl.Name) == false)
				return false;
			else
			{
				ControlHelperIG.CTRLName ctrlName = ControlHelperIG.GetCTRLName(pControl);

                if (ctrlName.Equals(ControlHelperIG.CTRLName.ComboBox) ||
                    ctrlName.Equals(ControlHelperIG.CTRLName.MultiColumnComboJanus))
                    return true;
				else
					return false;
			}
		}


		/// <summary>
		/// Same idea as IsCustomizableControl, but it also rejects disposed or disposing controls.
		/// The list leaves out the container kinds (Panel, Form, TabPage, TabPageCW, ToolStrip,
		/// ToolStripItem and UserControl) and keeps the input and display kinds.
		/// </summary>
		public static bool IsCheckMustControl(Control pControl)
		{
			if (pControl == null || StringHandler.IsFilled (pControl.Name) == false)
				return false;
			else if (pControl.Disposing || pControl.IsDisposed)
				return false;
			else
			{
				ControlHelperIG.CTRLName ctrlName = ControlHelperIG.GetCTRLName(pControl);

                if (ctrlName.Equals(ControlHelperIG.CTRLName.Button) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.CalendarComboJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.CheckBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.CheckedListBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.ComboBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.DateTimePicker) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.DataGrid) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.Groupbox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.GridExJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.Label) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.ListBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.ListView) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.MaskEditJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.MultiColumnComboJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.NumericEditJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.PictureBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.RadioButton) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.RichTextBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.StatusBar) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.TextBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.TreeView))
					return true;
				else
					return false;
			}
		}


		/// <summary>
		/// Covers only controls that hold an editable value. It includes DropDownTreeView, which is
		/// not in the customizable list.
		/// </summary>
		public static bool IsDefaultValueControl(Control pControl)
		{
			if (pControl == null || StringHandler.IsFilled (pControl.Name) == false)
				return false;
			else
			{
				ControlHelperIG.CTRLName ctrlName = ControlHelperIG.GetCTRLName(pControl);

                if (ctrlName.Equals(ControlHelperIG.CTRLName.CalendarComboJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.CheckBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.ComboBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.DateTimePicker) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.MaskEditJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.MultiColumnComboJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.NumericEditJanus) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.RadioButton) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.RichTextBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.TextBox) ||
				ctrlName.Equals (ControlHelperIG.CTRLName.DropDownTreeView))
					return true;
				else
					return false;
			}
		}


        // This Method sets the customizing attributes for the Control
        // If Recursiv Sets to all Subcontrol too
        public static void SetCustomizing(Control pControl, bool pRecursiv)
        {
            try
            {
                // Exceptions from any single control stop the remaining loop. They are logged and
                // not rethrown.
                if (pRecursiv)
                {
                    // Each control returned by FormHelperIG.GetAllControls(pControl, true) gets
                    // the single-control overload. That overload filters out the ones that cannot
                    // be customized.
                    foreach (Control x in FormHelperIG.GetAllControls(pControl, true))
                    {
                        SetCustomizing(x);
                    }
                }
                else
                {
                    SetCustomizing(pControl);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
            }
        }
        // This Method sets the customizing attributes for the Control
        public static void SetCustomizing(Control pControl)
        {
            try
            {
                if (pControl == null)
                {
                    return;
                }
                if (IsCustomizableControl(pControl) == false)
                {
                    return;
                }
                // GetCustomizing returns IIHCustomControl, so this call binds to the
                // record-applying overload and not to the bool overload above.
                SetCustomizing(pControl, GetCustomizing(pControl));
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
            }
        }


        /// <summary>
        /// The record is keyed by the control's path string. An empty path, as for an unnamed
        /// control, is passed on to the service as it is.
        /// </summary>
        public static IIHCustomControl GetCustomizing(Control pControl)
        {
            return IHServices.GetCustomControlInfo(FormHelperIG.GetControlPath(pControl));
        }


        // Sets the defined BackColor for the control and its child panels and split containers
        public static void SetBackColor(Control pControl, Color pColor)
        {
	        // Only the control itself and its Panel and SplitContainer descendants get the color.
	        // Buttons are skipped, and other child types keep their own BackColor setting.
	        try
	        {
                if (pControl == null)
                {
                    return;
                }
                pControl.BackColor = pColor;
                foreach (Control x in FormHelperIG.GetAllControls(pControl, true))
                {
                    if (x is Button) continue;
                    if (x is Panel || x is SplitContainer)
                    {
                        x.BackColor = pColor;
                    }
                }
	        }
	        catch (Exception ex)
	        {
		        LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
	        }
        }



		/// <summary>
		/// Builds a key by walking up through the parents until it reaches a Form or UserControl.
		/// That container's namespace, with the dots removed, and its Name are then put in front of
		/// the accumulated pName. Intermediate containers add nothing. Example: TextBox "txtName"
		/// inside a GroupBox on form "CustomerForm" whose type is in namespace "App.Forms" gives
		/// "AppFormsCustomerFormtxtName".
		/// </summary>
		public static string GetControlPath(Control pControl, string pName)
		{
			try
			{
				Control parentControl = pControl.Parent;
				// The root of the chain is reached without meeting a Form or UserControl. Called
				// on a top-level form, this branch produces the form's namespace without dots
				// followed by its own Name.
				if (parentControl == null)
				{
                    pName = pControl.GetType().Namespace.Replace(".", "")  + pName;
				}
				else
				{
					// The container's Name is inserted, so two instances of one form class with
					// different Names produce different paths.
					if (parentControl is Form || parentControl is UserControl)
					{
                        pName = parentControl.GetType().Namespace.Replace(".", "") +  parentControl.Name + pName;
					}
					else
					{
						// Recursion carries the accumulated name upward. Only the prefix changes,
						// never the existing suffix.
						pName = GetControlPath(parentControl, pName);
					}
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
			}
			// If an exception occurs, for example a type in the global namespace whose Namespace
			// is null, it is logged and the name built so far is returned without a prefix.
			return pName;
		}

		/// <summary>
		/// pControl must not be null, because its Name is read before any check. An unnamed control
		/// yields an empty path.
		/// </summary>
		public static string GetControlPath(Control pControl)
		{
			if (StringHandler.IsFilled (pControl.Name))
				return GetControlPath(pControl, pControl.Name);
			else
				return "";
		}

		/// <summary>
		/// Returns the control's guid from its CustomizeExtender. With pToRoot, it also returns the
		/// guids of its ancestors, joined root first with "_". Example: form guid "F", an unnamed
		/// Panel, then TextBox guid "T" gives "F_T", because a Panel contributes no guid of its own
		/// but passes its parent's guid on.
		/// </summary>
		public static string GetControlGuid(object pControl, bool pToRoot)
		{
			if (pControl == null)
				return "";
			string ret = "";
			try
			{
                ControlSupervisor cs = ControlHelperIG.FindControlSuperVisor(pControl);
				// A missing supervisor or extender at any level returns an empty string there. It
				// does not look further up, so the chain stops at the first ancestor without one.
				if (cs == null)
					return ret;
				Common.CustomizeExtender extender = cs.GetCustomizeExtender(pControl);
				if (extender == null)
				{
					return ret;
				}
                // Without pToRoot, the object's own guid is always requested. With pToRoot, it is
                // requested only for non-Panel Components.
                if (pToRoot == false || (pControl is Component && !(pControl is Panel)))
                    ret = extender.GetCustomGuidIG((Component)pControl);

                // The parent of a top-level control is null, and that call returns an empty
                // string, which ends the recursion.
                if (pToRoot && pControl is Control)
                {
                    string parentGuid = GetControlGuid(((Control)pControl).Parent, pToRoot);
                    // An empty parent chain leaves ret as the control's own guid. An empty own
                    // guid leaves just the parent chain with no separator.
                    if (StringHandler.IsFilled(parentGuid))
                    {
                        if (StringHandler.IsFilled(ret))
                            ret = parentGuid + "_" + ret;
                        else
                            ret = parentGuid;
                    }
                }
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
			}
			return ret;
		}


		/// <summary>
		/// Applies one stored record to one control. It does nothing in design mode, for
		/// non-customizable controls, or when the record is null.
		/// </summary>
		public static void SetCustomizing(Control pControl, IIHCustomControl pCustomControlInfo)
		{
			try
			{
                // Design mode returns first, so a form opened in the designer never shows runtime
                // customizing or has tab pages removed.
                if (DesignModeCheck.PDesignMode)
				{
					return;
				}
				if (IsCustomizableControl(pControl)==false)
				{
					return;
				}
                if (pCustomControlInfo != null)
                {
                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(typeof(ControlCustomHelper), "SetCustomizing for control: " + pControl.Name + " path: " + ControlHelperIG.GetControlPath(pControl), LoggerIG.Priority.DEBUG);
                    }
                    ControlHelperIG.CTRLName ctrlName = ControlHelperIG.GetCTRLName(pControl);

                    // Color and font each sit in their own try with an empty catch. A stored value
                    // that cannot be converted or applied skips only that property. A property is
                    // applied only when its string form is filled.
                    try
                    {
                        if (StringHandler.IsFilled(pCustomControlInfo.PBackColorString))
                            pControl.BackColor = pCustomControlInfo.PBackColor;
                    }
                    catch { }

                    try
                    {
                        if (StringHandler.IsFilled(pCustomControlInfo.PForeColorString))
                            pControl.ForeColor = pCustomControlInfo.PForeColor;
                    }
                    catch { }

                    try
                    {
                        if (StringHandler.IsFilled(pCustomControlInfo.PFontString))
                            pControl.Font = pCustomControlInfo.PFont;
                    }
                    catch { }

                    // Hidden and read-only are handled per control kind. A TabPage gets only the
                    // hidden rule and never a read-only setting.
                    switch (ctrlName)
                    {
                        case ControlHelperIG.CTRLName.TabPage:
                            // A hidden TabPage is taken out of its TabControl and disposed, not
                            // made invisible. That form instance cannot show the page again.
                            if (pCustomControlInfo.PHiddenBooleanValue)
                            {
                                TabPage testControl = (TabPage)pControl;
                                if (testControl.Parent != null && testControl.Parent is TabControl)
                                {
                                    if (testControl.Parent != null)
                                    {
                                        ((TabControl)testControl.Parent).TabPages.Remove(testControl);
                                        ControlHelperIG.DisposeControls(testControl);
                                    }
                                }
                            }
                            break;
                        case ControlHelperIG.CTRLName.TabPageJanus:

                            if (pCustomControlInfo.PHiddenBooleanValue)
                            {
                                UITabPage testControl = (UITabPage)pControl;
                                if (testControl.Parent != null && testControl.Parent is UITab)
                                {
                                    if (testControl.Parent != null)
                                    {
                                        ((UITab)testControl.Parent).TabPages.Remove(testControl);
                                        ControlHelperIG.DisposeControls(testControl);
                                    }
                                }
                            }
                            break;
                        default:
                            // Visible is written every time, so a record whose hidden flag is
                            // false makes a control visible even if it was hidden before.
                            pControl.Visible = (pCustomControlInfo.PHiddenBooleanValue == false);
                            ControlHelperIG.SetReadOnlyForCustomizing(pControl, pCustomControlInfo.PReadOnlyBooleanValue);
                            break;
                    }
                }
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
			}
        }


        /// <summary>
        /// Returns false while disableCheckMust is set and in design mode. The single-control
        /// overload returns true in design mode. A disposed control also returns false here.
        /// </summary>
        public static bool CheckForMust(Control pControl, bool pRekursiv, bool pSetMessage)
        {
            if (DesignModeCheck.PDesignMode || disableCheckMust)
            {
                return false;
            }
            // hasNoError stays true and nothing is checked when the control's form is not a
            // FormIG. An exception keeps the value reached before it was thrown.
            if (pControl.IsDisposed || pControl.Disposing)
            {
                return false;
            }
            bool hasNoError = true;
            try
            {
                Form parentForm = pControl.FindForm();
                if (parentForm != null && parentForm is FormIG)
                {
                    MessageProviderHandler messageProvider = ((FormIG)parentForm).PMessageProvider;
                    int countBefore = messageProvider.PMessageCount;
                    ArrayList allControls = new ArrayList();
                    allControls.Add(pControl);
                    // Recursive mode replaces the one-element list with the controls from
                    // ControlHelperIG.GetAllControls(pControl, true).
                    if (pRekursiv)
                    {
                        allControls = ControlHelperIG.GetAllControls(pControl, true);
                    }
                    // The same resource text both marks must errors and recognizes them later.
                    // Only errors with exactly this text are cleared, so other error messages on a
                    // control survive the pass.
                    string mustMessage = ResourceManagerIG.GetString("IC_MustField");
                    foreach (Control x in allControls)
                    {
                        if (pSetMessage)
                        {
                            // Clearing first means a field that has been filled in since the last
                            // check loses its old mark before being checked again.
                            string oldMessage = messageProvider.PErrorProvider.GetError(x);
                            if (oldMessage != null && oldMessage.Equals(mustMessage))
                            {
                                messageProvider.ClearControl(x, messageProvider.PErrorProvider);
                            }
                        }
                        // The single-control overload decides pass or fail. Every control in the
                        // list is checked, even after a failure, so all missing fields are marked
                        // in one pass.
                        if (CheckForMust(x) == false)
                        {
                            if (pSetMessage)
                            {
                                messageProvider.SetErrorMessage(x, mustMessage);
                            }
                            hasNoError = false;
                        }
                    }
                    // The provider is shown only when PMessageCount differs from its value before
                    // the pass.
                    if (pSetMessage && countBefore != messageProvider.PMessageCount)
                    {
                        messageProvider.Show(false);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
            }
            return hasNoError;
        }


        /// <summary>
        /// Set only by EnsureCreated. While it is true, any call to the three-argument CheckForMust
        /// returns false at once.
        /// </summary>
        private static bool disableCheckMust = false;

        /// <summary>
        /// Forces a not-yet-created control to exist by selecting each unbuilt TabPage or UITabPage
        /// above it and then restoring the previously selected tab.
        /// </summary>
        private static void EnsureCreated(Control pControl)
        {
            if (pControl == null || pControl.Created)
                return;
            disableCheckMust = true;
            // The shadow panel is set before the try and removed in finally, together with the
            // flag reset, so both are undone even if the walk throws.
            ShadowPanel.SetShadowPanel(pControl.FindForm(), pControl);
            try
            {
                Control parent = pControl.Parent;
                // The walk stops at the first ancestor that is already created, or at the root.
                while (parent != null && !parent.Created)
                {
                    parent = parent.Parent;
                    if (parent != null && parent is TabPage)
                    {
                        TabPage page = (TabPage)parent;
                        TabPage oldSel = null;
                        TabControl tab = null;
                        if (parent.Parent is TabControl)
                        {
                            tab = (TabControl)page.Parent;
                            oldSel = tab.SelectedTab;
                        }
                        // Remembering Created before the selection lets the code see whether the
                        // selection is what built the page.
                        bool wasCreated = page.Created;
                        tab.SelectedTab = page;
                        if (oldSel != null && tab != null)
                            tab.SelectedTab = oldSel;

                        // When the selection created the page, the walk restarts from the control's
                        // direct parent, because creating a page may also have created ancestors
                        // that were skipped before. Otherwise it goes on upward.
                        if (!wasCreated && page.Created)
                            parent = pControl.Parent;
                    }
                    else if (parent != null && parent is UITabPage)
                    {
                        UITabPage page = (UITabPage)parent;
                        UITabPage oldSel = null;
                        UITab tab = null;
                        if (parent.Parent is UITab)
                        {
                            tab = (UITab)page.Parent;
                            oldSel = tab.SelectedTab;
                        }
                        bool wasCreated = page.Created;
                        tab.SelectedTab = page;
                        if (oldSel != null && tab != null)
                            tab.SelectedTab = oldSel;

                        // Same restart rule as for TabPage. A page can trigger it at most once,
                        // because it needs the page to change from not created to created, so the
                        // walk always ends.
                        if (!wasCreated && page.Created)
                            parent = pControl.Parent;
                    }
                }
            }
            finally
            {
                // Both are reset together so that later must checks are not left disabled.
                disableCheckMust = false;
                ShadowPanel.RemoveShadowPanel(pControl);
            }
        }

		/// <summary>
		/// Per-control rule: a field fails only when its record marks it must, it is not hidden, it
		/// is enabled, and for editable kinds it is not read-only, and it is empty. Null, disposed,
		/// non-customizable controls and controls without a record pass.
		/// </summary>
		public static bool CheckForMust(Control pControl)
		{
            // Design mode passes here but fails in the three-argument overload.
            if (DesignModeCheck.PDesignMode)
			{
				return true;
			}
			if (pControl == null)
			{
				return true;
			}
			if (pControl.IsDisposed || pControl.Disposing)
			{
				return true;
			}

            if (!IsCustomizableControl(pControl))
			{
				return true;
			}
            Control control = pControl;
			
			try
			{
				IIHCustomControl pCustomInfo = IHServices.GetCustomControlInfo(FormHelperIG.GetControlPath(control));
				// No record means no must rule, so the control passes.
				if (pCustomInfo == null)
				{
					return true;
				}
                if (LoggerIG.PDebugEnabled)
                {
                    LoggerIG.Debug(typeof(ControlCustomHelper), "CheckForMust for control: " + pControl.Name + " path: " + ControlHelperIG.GetControlPath(pControl), LoggerIG.Priority.DEBUG);
                }
				ControlHelperIG.CTRLName ctrlName = ControlHelperIG.GetCTRLName(pControl);
				if (pCustomInfo.PMustBooleanValue)
				{
                	// Runs only for must fields, so controls without the must flag never trigger
                	// tab selection.
                	EnsureCreated(pControl);
				}

				switch(ctrlName)
				{
					// The kinds listed after this with a plain return true have no must rule and
					// always pass.
					case ControlHelperIG.CTRLName.Unknown:
						return true;
					case ControlHelperIG.CTRLName.TextBox:
						TextBox textbox = (TextBox)control;
						// Disabled or read-only text boxes pass even when they are empty.
						if (textbox.Enabled && (textbox.ReadOnly == false))
						{
						    if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && StringHandler.IsFilled(textbox.Text) == false)
							{
								return false;
							}
						}
                        return true;
					case ControlHelperIG.CTRLName.Button:
						Button button = (Button)control;
                        return true;
					case ControlHelperIG.CTRLName.CalendarComboJanus:
						CalendarCombo calendarCombo = (CalendarCombo)control;
						if (calendarCombo.Enabled && (calendarCombo.ReadOnly == false))
						{
							// Fails when either Value or Text is empty according to
							// StringHandler.IsFilled. A leftover Text without a Value still fails.
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && ((StringHandler.IsFilled(calendarCombo.Value) == false) || (StringHandler.IsFilled(calendarCombo.Text) == false)))
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.CheckBox:
						CheckBox checkbox = (CheckBox)control;
						if (checkbox.Enabled)
						{
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && checkbox.Checked == false)
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.CheckedListBox:
						CheckedListBox checkedListBox = (CheckedListBox)control;
						if (checkedListBox.Enabled)
						{
							// Fails when no item is checked. Selected but unchecked items do not
							// count.
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && ((checkedListBox.CheckedItems.Count > 0) == false))
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.ComboBox:
						ComboBox combo = (ComboBox)control;
						if (combo.Enabled)
						{
							// Only SelectedItem counts. Typed text that matches no list item
							// fails.
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && combo.SelectedItem == null)
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.ListBox:
						ListBox listbox = (ListBox)control;
                        return true;
					case ControlHelperIG.CTRLName.ListView:
						ListView listView = (ListView)control;
                        return true;
					case ControlHelperIG.CTRLName.GridExJanus:
						GridEX gridEx = (GridEX)control;
                        return true;
					case ControlHelperIG.CTRLName.MaskEditJanus:
						MaskEdit maskedt = (MaskEdit)control;
						if (maskedt.Enabled && (maskedt.ReadOnly == false))
						{
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && StringHandler.IsFilled(maskedt.Text) == false)
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.MultiColumnComboJanus:
						MultiColumnCombo multiComb = (MultiColumnCombo)control;
						if (multiComb.Enabled && (multiComb.ReadOnly == false))
						{
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false)
							{
								// Fails with no selected item or a negative index. An int Value of
								// 0 or below fails even when a row is selected, for example Value
								// 0 fails and Value 5 passes.
								if (multiComb.SelectedItem == null)
								{
									return false;
								}
								if (multiComb.SelectedIndex < 0 || multiComb.SelectedItem == null)
								{
									return false;
								}
								if (multiComb.Value is int)
								{
									try
									{
										if (((int)multiComb.Value) <= 0)
										{
											return false;
										}
									}
									catch {}
								}
							}
						}
						return true;
					case ControlHelperIG.CTRLName.NumericEditJanus:
						NumericEdit numEdit = (NumericEdit)control;
						if (numEdit.Enabled && (numEdit.ReadOnly == false))
						{
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && StringHandler.IsFilled(numEdit.Text) == false)
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.Groupbox:
						// Starts as passing. A group with no RadioButton or CheckBox children, or
						// one that is disabled, not must or hidden, returns true.
						bool groupBoolean = true;
						GroupBox groupbox = (GroupBox)control;
						if (groupbox.Enabled)
						{
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false)
							{
								// Only direct children are examined. Once any radio button or
								// check box is seen, the result is false until one of them is
								// found checked, which breaks out with true.
								foreach (Control foreControl in control.Controls)
								{
									if (foreControl is RadioButton)
									{
										groupBoolean = false;
										if (((RadioButton)foreControl).Checked)
										{
											groupBoolean = true;
											break;
										}
									}
									if (foreControl is CheckBox)
									{
										groupBoolean = false;
										if (((CheckBox)foreControl).Checked)
										{
											groupBoolean = true;
											break;
										}
									}
								}
							}
						}
						return groupBoolean;
					case ControlHelperIG.CTRLName.RadioButton:
						RadioButton radioButton = (RadioButton)control;
						if (radioButton.Enabled)
						{
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && radioButton.Checked == false)
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.RichTextBox:
						System.Windows.Forms.RichTextBox rtxbox = (System.Windows.Forms.RichTextBox)control;
						if (rtxbox.Enabled && (rtxbox.ReadOnly == false))
						{
							if (pCustomInfo.PMustBooleanValue && pCustomInfo.PHiddenBooleanValue == false && StringHandler.IsFilled(rtxbox.Text) == false)
							{
								return false;
							}
						}
						return true;
					case ControlHelperIG.CTRLName.TrackBar:
						TrackBar trkbar = (TrackBar)control;
						return true;
					case ControlHelperIG.CTRLName.Label:
						Label label = (Label)control;
						return true;
					case ControlHelperIG.CTRLName.Panel:
						Panel panel = (Panel)control;
						return true;
					case ControlHelperIG.CTRLName.UserControl:
						UserControl userControl = (UserControl)control;
						return true;
					case ControlHelperIG.CTRLName.Splitter:
						Splitter splitter = (Splitter)control;
						return true;
					case ControlHelperIG.CTRLName.StatusBar:
						StatusBar statusbar = (StatusBar)control;
						return true;
					case ControlHelperIG.CTRLName.PictureBox:
						PictureBox picbox = (PictureBox)control;
						return true;
					case ControlHelperIG.CTRLName.Form:
						Form form = (Form)control;
						return true;
					case ControlHelperIG.CTRLName.TreeView:
						TreeView tree = (TreeView)control;
						return true;
					case ControlHelperIG.CTRLName.TabControl:
						TabControl tabControl = (TabControl)control;
						return true;
					case ControlHelperIG.CTRLName.TabPage:
						TabPage tabPage = (TabPage)control;
						return true;
					case ControlHelperIG.CTRLName.TabControlJanus:
						UITab uTabControl = (UITab)control;
						return true;
					case ControlHelperIG.CTRLName.TabPageJanus:
						UITabPage uTabPage = (UITabPage)control;
						return true;
				}
                // Reached only when the kind matches no case above. The error is logged and the
                // control passes.
                LoggerIG.Error(typeof(ControlCustomHelper), "Control: " + pControl.GetType().FullName
                    + " is customizied but not defined in CheckForMust-Method", LoggerIG.Priority.ERROR);
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
			}
			// Every exception path also ends here, so a failing check counts as passing.
			return true;
		}

        /// <summary>
        /// Entry point for interactive customizing. It returns null when nothing was done. It
        /// returns a FormCustomInfo when the choice dialog was shown or when a caption was saved.
        /// </summary>
        internal static FormCustomInfo CheckCustomizing(Control pControl, ControlSupervisor pSuperVisor, MouseEventArgs e)
        {
            LoggerIG.Debug(typeof(ControlCustomHelper), "Event: CheckCustomizing", LoggerIG.Priority.DEBUG);

            if (DesignModeCheck.PDesignMode)
            {
                return null;
            }

            FormCustomInfo info = null;
            string captionKeys = "";

            // A null event lets callers start customizing without a mouse. A mouse event must be a
            // right click from a user in customizing mode.
            if (e == null || (e.Button == MouseButtons.Right && LoginUser.PUserInfo.PIsInCustomizingMode))
            {
                // Also gated by FormIG.AllowSpecialFunctions(Keys.A). When that is refused, null
                // is returned before any state changes.
                if (FormIG.AllowSpecialFunctions(Keys.A) == false)
                    return info;
                try
                {
                    // Runtime customizing mode is switched off while the dialogs run and is set
                    // back to true in finally, whatever its value was before.
                    RuntimeInfoIG.PIsInCustomizingMode = false;
                    isInCustomizing = true;
                    bool pCaptionCustom = false;
                    // Caption customizing is possible only when captions come from the database
                    // and a TitleOrTextExtender of the supervisor has a non-empty key for this
                    // control. The first such key wins, and extender errors are swallowed.
                    if (ResourceManagerIG.PCaptionFromDb)
                    {
                            try
                            {
                                foreach (ExtenderBaseIG extender in pSuperVisor.PExtenderList)
                                {
                                    if (extender is TitleOrTextExtender)
                                    {
                                        TitleOrTextExtender totExtender = (TitleOrTextExtender)extender;
                                        if (totExtender.HasProperty(pControl))
                                        {
                                            string key = totExtender.GetTitleOrTextKey(pControl);
                                            if (StringHandler.IsFilled(key))
                                            {
                                                captionKeys = key;
                                                pCaptionCustom = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch { }
                    }
                    // Control customizing
                    bool pControlCustom = true;
                    // Control customizing is turned off for controls on a form that is not a
                    // FormIG, for non-customizable controls, and for controls whose path is empty.
                    if (pControl.FindForm() != null && (pControl.FindForm() is FormIG) == false)
                    {
                        pControlCustom = false;
                    }
                    if (IsCustomizableControl(pControl) == false)
                    {
                        pControlCustom = false;
                    }

                    if (pControlCustom && StringHandler.IsFilled(ControlHelperIG.GetControlPath(pControl)) == false)
                    {
                        pControlCustom = false;
                    }
                    // Form, Panel and UserControl are switched back on here even if they failed
                    // the checks above. The service connection check below still applies to them.
                    if (pControl is Form || pControl is Panel || pControl is UserControl)
                    {
                        pControlCustom = true;   
                    }

                    // A disconnected service overrides everything else: no IHServices means no
                    // control dialog, and no ICServices means no caption dialog.
                    if (IHServices.PConnected == false)
                    {
                        pControlCustom = false;
                    }
                    if (ICServices.PConnected == false)
                    {
                        pCaptionCustom = false;
                    }
                    // The choice dialog appears only when both kinds are possible. Otherwise the
                    // single possible kind, if any, runs directly.
                    if (pCaptionCustom && pControlCustom)
                    {
                        CustomizingDialog dialog = new CustomizingDialog();
                        using (dialog)
                        {
                            // info is created before ShowDialog, so every outcome of the dialog,
                            // including choosing neither, returns a non-null FormCustomInfo.
                            // PCaptionSet stays false unless a caption is saved.
                            info = new FormCustomInfo();
                            dialog.ShowDialog();
                            if (dialog.PCustomizeCaption)
                            {
                                pCaptionCustom = true;
                                pControlCustom = false;
                            }
                            else if (dialog.PCustomizeControl)
                            {
                                pCaptionCustom = false;
                                pControlCustom = true;
                            }
                            else
                            {
                                pCaptionCustom = false;
                                pControlCustom = false;
                            }
                        }
                    }
                    // The control text and info.PCaptionText are updated only when ManageCaption
                    // reports success.
                    if (pCaptionCustom)
                    {
                        IICCaption icCaption = IICServiceCreator.CreateIICCaption();
                        icCaption.SetKeys(captionKeys);
                        if (ICServices.ManageCaption(icCaption, false, ""))
                        {
                            ControlHelperIG.SetText(pControl, icCaption.PCaptionOrCustomerText);
                            if (info == null)
                                info = new FormCustomInfo();
                            info.PCaptionText = icCaption.PCaptionOrCustomerText;
                        }
                    }
                    // The dialog's result is not used and info is not changed, so the caller sees
                    // only caption changes in the returned object.
                    if (pControlCustom)
                    {
                        if (IHServices.ShowCustomControlDialog(pControl, FormHelperIG.GetControlPath(pControl)))
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(typeof(ControlCustomHelper), ex);
                }
                finally
                {
                    // Both flags are restored here even if a dialog or service call threw.
                    RuntimeInfoIG.PIsInCustomizingMode = true;
                    isInCustomizing = false;
                }
            }
            return info;
        }
    }
}
