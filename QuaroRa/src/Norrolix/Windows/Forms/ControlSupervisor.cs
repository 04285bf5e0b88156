/*
 * Hooks event handlers onto the descendants of a form or user control: required-field checks on
 * Leave, customizing on MouseUp and text selection on Enter. It also tracks which controls got any
 * of these handlers. Register walks the root's controls, attaches each handler the
 * ControlCustomHelper predicates select, and watches Disposed on every control that got one. When
 * a tracked control is disposed, c_Disposed clears its bindings and UnRegister detaches
 * everything, drops it from the list and passes it to ExtenderBaseIG.UnRegister. The extender
 * lookups read the static ExtenderBaseIG.PExtenderList, which is shared by every instance.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
    public class ControlSupervisor
    {
        /// <summary>
        /// Controls that received at least one handler in Register. Add is not guarded, so
        /// registering the same root twice lists a control twice; UnRegister() empties the list
        /// either way.
        /// </summary>
        private List<Control> controlList = new List<Control>();
        /// <summary>
        /// Written only by Dispose, which stores a FinalizeCounter here; nothing else in this class
        /// reads it.
        /// </summary>
        private object tag = null;

        public ControlSupervisor()
        {
            
        }

        /// <summary>
        /// Returns an array copy of the static list, so callers can iterate it while the list
        /// itself changes.
        /// </summary>
        public ExtenderBaseIG[] PExtenderList
        {
            get { return ExtenderBaseIG.PExtenderList.ToArray(); }
        }

        /// <summary>
        /// Detaches every tracked control before creating the FinalizeCounter.
        /// </summary>
        public void Dispose()
        {
            UnRegister();
            this.tag = FinalizeCounter.Create(typeof(ControlSupervisor).Name, "", typeof(ControlSupervisor), FinalizeCounter.Mode.HookedToTag);
        }

        /// <summary>
        /// Each call builds a new list by filtering the shared extender list by type, keeping its
        /// order; the three typed properties below work the same way.
        /// </summary>
        public List<TitleOrTextExtender> PTextExtenders
        {
            get
            {
                List<TitleOrTextExtender> l = new List<TitleOrTextExtender>();
                foreach (ExtenderBaseIG e in ExtenderBaseIG.PExtenderList)
                {
                    if (e is TitleOrTextExtender)
                    {
                        l.Add((TitleOrTextExtender)e);
                    }
                }
                return l;
            }
        }

        public List<CustomizeExtender> PCustomizeExtenders
        {
            get
            {
                List<CustomizeExtender> l = new List<CustomizeExtender>();
                foreach (ExtenderBaseIG e in ExtenderBaseIG.PExtenderList)
                {
                    if (e is CustomizeExtender)
                    {
                        l.Add((CustomizeExtender)e);
                    }
                }
                return l;
            }
        }

        public List<ImageExtender> PImageExtenders
        {
            get
            {
                List<ImageExtender> l = new List<ImageExtender>();
                foreach (ExtenderBaseIG e in ExtenderBaseIG.PExtenderList)
                {
                    if (e is ImageExtender)
                    {
                        l.Add((ImageExtender)e);
                    }
                }
                return l;
            }
        }

        public List<ToolTipExtender> PToolTipExtenders
        {
            get
            {
                List<ToolTipExtender> l = new List<ToolTipExtender>();
                foreach (ExtenderBaseIG e in ExtenderBaseIG.PExtenderList)
                {
                    if (e is ToolTipExtender)
                    {
                        l.Add((ToolTipExtender)e);
                    }
                }
                return l;
            }
        }

        /// <summary>
        /// Returns the first text extender, in list order, whose HasProperty accepts pObject, or
        /// null if none does; the other three Get methods follow the same pattern over their own
        /// lists.
        /// </summary>
        public TitleOrTextExtender GetTextExtender(object pObject)
        {
            foreach (TitleOrTextExtender e in PTextExtenders)
            {
                if (e.HasProperty(pObject)) { return e; }
            }
            
            return null;
        }

        public CustomizeExtender GetCustomizeExtender(object pObject)
        {
            foreach (CustomizeExtender e in PCustomizeExtenders)
            {
                if (e.HasProperty(pObject)) { return e; }
            }

            return null;
        }

        public ImageExtender GetImageExtender(object pObject)
        {
            foreach (ImageExtender e in PImageExtenders)
            {
                if (e.HasProperty(pObject)) { return e; }
            }

            return null;
        }

        public ToolTipExtender GetToolTipExtender(object pObject)
        {
            foreach (ToolTipExtender e in PToolTipExtenders)
            {
                if (e.HasProperty(pObject)) { return e; }
            }

            return null;
        }

        /// <summary>
        /// Does nothing in design mode, for null, or unless the root is a FormIG, a UserControlIG
        /// or implements IIsCustomizableCaption.
        /// </summary>
        public void Register(Control pControl)
        {
            
            if (DesignModeCheck.PDesignMode) return;
            if (pControl == null || (!(pControl is FormIG) && !(pControl is UserControlIG) && !(pControl is Ch.Norrolix.Services.IIsCustomizableCaption))) return;

            foreach (Control control in ControlHelperIG.GetAllControls(pControl, true, true))
            {
                bool registered = false;

                // Each check has its own try, so a failing predicate or subscription skips only
                // that handler and the others are still attached.
                try
                {
                    if (ControlCustomHelper.IsCheckMustControl(control))
                    {
                        // Removing before adding keeps a repeated Register from stacking a second
                        // delegate; delegates for the same method and target compare equal, so -=
                        // drops the earlier one.
                        control.Leave -= new EventHandler(c_CheckMust);
                        control.Leave += new EventHandler(c_CheckMust);
                        registered = true;
                    }
                }
                catch { }

                try
                {
                    if (ControlCustomHelper.IsCustomizableControl(control))
                    {
                        control.MouseUp -= new MouseEventHandler(c_CheckCustomize);
                        control.MouseUp += new MouseEventHandler(c_CheckCustomize);
                        registered = true;
                    }
                }
                catch { }

                try
                {
                    if (ControlCustomHelper.IsToMarkControl(control))
                    {
                        control.Enter -= new EventHandler(c_CheckMarkText);
                        control.Enter += new EventHandler(c_CheckMarkText);
                        registered = true;
                    }
                }
                catch { }
                                
                try
                {
                    // Only controls that got at least one handler are tracked and watched for
                    // disposal.
                    if (registered)
                    {
                        control.Disposed -= new EventHandler(c_Disposed);
                        control.Disposed += new EventHandler(c_Disposed);
                        controlList.Add(control);
                    }
                }
                catch { }
            }            
        }

        public void UnRegister()
        {
            // Iterates over a copy because UnRegister(object) removes entries from controlList,
            // and changing a List during foreach throws.
            foreach (object o in new ArrayList(controlList))
            {
                UnRegister(o);
            }
            controlList.Clear();
        }

        /// <summary>
        /// Detaches all four handlers from a control and removes one list entry for it. Any
        /// non-null sender is passed to ExtenderBaseIG.UnRegister, even if it is not a Control.
        /// </summary>
        public void UnRegister(object sender)
        {
            if (sender == null)
            {
                return;
            }

            // Taken before the try so the log can still name the type if detaching fails.
            string t = sender.GetType().FullName;
            try
            {
                if (sender is Control)
                {
                    Control control = (Control)sender;
                    // Each pass removes one subscription of each handler, and removing an absent
                    // delegate does nothing, so up to ten stacked subscriptions per event are
                    // cleared.
                    for (int i = 0; i < 10; i++)
                    {
                        control.Leave -= new EventHandler(c_CheckMust);
                        control.MouseUp -= new MouseEventHandler(c_CheckCustomize);
                        control.Enter -= new EventHandler(c_CheckMarkText);
                        control.Disposed -= new EventHandler(c_Disposed);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ControlSupervisor), ex);
                LoggerIG.Fatal(typeof(ControlSupervisor), "Type: " + t);
            }

            if ((sender is Control) && controlList.Contains((Control)sender))
            {
                controlList.Remove((Control)sender);
            }

            ExtenderBaseIG.UnRegister(sender);
        }

        /// <summary>
        /// Clears the disposed control's data bindings and logs its name only when debug logging is
        /// on. UnRegister then runs even if clearing threw.
        /// </summary>
        void c_Disposed(object sender, System.EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            string t = sender.GetType().FullName;

            try
            {
                if (sender is Control)
                {
                    Control c = (Control)sender;

                    if (LoggerIG.PDebugEnabled)
                    {
                        t = t + "(" + c.Name + ")";
                        LoggerIG.Debug(typeof(ControlSupervisor), "Event: c_Disposed - " + t, LoggerIG.Priority.DEBUG);
                    }

                    BindingClearer.Clear(c);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ControlSupervisor), ex);
                LoggerIG.Fatal(typeof(ControlSupervisor), "Type: " + t);
            }
            
            UnRegister(sender);
        }

        /// <summary>
        /// Skips the check while the control still has focus and its form's message provider
        /// already holds a message for it; otherwise CheckForMust runs.
        /// </summary>
        private void c_CheckMust(object sender, EventArgs e)
        {
            LoggerIG.Debug(typeof(ControlSupervisor), "Event: c_CheckMust", LoggerIG.Priority.DEBUG);
            try
            {
                if (!(sender is Control)) { return; }
                // Events can arrive during teardown, so disposed or disposing controls are
                // ignored; any exception below is caught and discarded.
                if (((Control)sender).IsDisposed || ((Control)sender).Disposing) { return; }

                Form form = ((Control)sender).FindForm();
                if (((Control)sender).Focused && (form is Ch.Norrolix.Services.IHasMessageProvider) && ((Ch.Norrolix.Services.IHasMessageProvider)form).PMessageProvider.HasMessage((Control)sender))
                {
                    /*Skip*/
                }
                else
                {
                    ControlCustomHelper.CheckForMust((Control)sender, false, true);
                }
            }
            catch { }
        }

        private void c_CheckCustomize(object sender, MouseEventArgs e)
        {
            LoggerIG.Debug(typeof(ControlSupervisor), "Event: c_CheckCustomize", LoggerIG.Priority.DEBUG);
            try
            {
                if (!(sender is Control)) { return; }
                if (((Control)sender).IsDisposed || ((Control)sender).Disposing) { return; }

                // Passes this supervisor along so the helper can reach the extender lookups above.
                ControlCustomHelper.CheckCustomizing((Control)sender, this, e);
            }
            catch { }
        }

        /// <summary>
        /// Selects the text of a standard ComboBox or a Janus MultiColumnCombo on Enter; other
        /// control kinds are left as they are.
        /// </summary>
        private void c_CheckMarkText(object sender, EventArgs e)
        {
            LoggerIG.Debug(typeof(ControlSupervisor), "Event: c_CheckMarkText", LoggerIG.Priority.DEBUG);
            try
            {
                if (!(sender is Control)) { return; }
                if (((Control)sender).IsDisposed || ((Control)sender).Disposing) { return; }

                switch (ControlHelperIG.GetCTRLName((Control)sender))
                {
                    case ControlHelperIG.CTRLName.ComboBox:
                        // SelectAll marks the text without focusing again; Select() raised Enter
                        // anew inside nested split containers under Mono, without end.
                        ((ComboBox)sender).SelectAll();
                        break;
                    case ControlHelperIG.CTRLName.MultiColumnComboJanus:
                        ((Janus.Windows.GridEX.EditControls.MultiColumnCombo)sender).SelectAll();
                        break;
                    default: break;
                }

            }
            catch { }
        }


    }
}
