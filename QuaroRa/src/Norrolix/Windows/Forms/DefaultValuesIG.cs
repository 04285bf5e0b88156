/*
 * A small two-button control that saves or loads stored default field values for the form or
 * control that hosts it. Clicking either button, or the optional load-on-startup path, walks up
 * the Parent chain with FindCallingControl to find that host. The host is then handed to
 * IHServices.ShowControlDefaultValues (true for load, false for save) or to
 * ControlHelperIG.LoadDefaultValues, along with the collected exclude list. When loaded values ask
 * for an automatic search, CallExcecuteButton clicks an execute button and raises
 * DefaultValueAutoSearchAppliedEvent.
 */
#region Using directives

using Ch.Norrolix.Windows.Forms;
using System;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;
using System.ComponentModel;
using Ch.QuaroRa.Properties;

#endregion

namespace Ch.Norrolix.Windows.Forms
{
    public class DefaultValuesIG : System.Windows.Forms.UserControl
    {
        #region Control-Deklarationen

        private PanelIG pnButtons;
        private ButtonIG btnLoadDefault;
        private ButtonIG btnSaveDefault;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;

        #endregion
        #region Delegates, Events

        // Event & Methode Delegates für DefaultValueTemplateSelectedEvent
        public delegate void DefaultValueTemplateSelectedEventHandler(IIHControlValues pControlValues);
        public virtual event DefaultValueTemplateSelectedEventHandler DefaultValueTemplateSelectedEvent = null;

        // Event & Methode Delegates für DefaultValueAutoSearchAppliedEvent
        public delegate void DefaultValueAutoSearchAppliedEventHandler();
        public virtual event DefaultValueAutoSearchAppliedEventHandler DefaultValueAutoSearchAppliedEvent = null;

        #endregion
        #region Variablen-Deklarationen

        /// <summary>
        /// When true, the Load event applies stored defaults to the host at once.
        /// </summary>
        private bool setValuesOnLoadControl = false;
        /// <summary>
        /// Host found by the most recent button click; it is overwritten on each click.
        /// </summary>
        private Control callingControl = null;
        /// <summary>
        /// Fallback button for CallExcecuteButton when no button is passed in; the first button
        /// passed explicitly is stored here if this is still unset.
        /// </summary>
        private Button executeButton = null;
        /// <summary>
        /// Only grows: nothing in this class removes entries, and duplicates are kept.
        /// </summary>
        private System.Collections.ArrayList excludeControls = new System.Collections.ArrayList();

        #endregion

        #region Konstruktoren

        public DefaultValuesIG()
        {
            try
            {
                // Zwingend notwendig für den Visual Designer (VD)
                InitializeComponent();
                // Resource tooltips are skipped in the designer. Exceptions from either init step
                // are logged instead of thrown, so creating the control does not fail.
                if (!DesignModeCheck.PDesignMode)
                {
                    InitializeCustom();
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        private void InitializeCustom()
        {
            toolTip.SetToolTip(btnLoadDefault, ResourceManagerIG.GetString("IC_LoadValues"));
            toolTip.SetToolTip(btnSaveDefault, ResourceManagerIG.GetString("IC_SaveValues"));
        }
        #endregion

        #region Methoden

        #region System.Windows.Forms.UserControl-Members
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the events drops references to subscribers once the control is
                // disposed.
                DefaultValueTemplateSelectedEvent = null;
                DefaultValueAutoSearchAppliedEvent = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Vom VS generierter Code
        /// <summary>
        /// Für die Designerunterstützung erforderliche Methode - diese Methode
        /// nicht mit dem Code-Editor ändern.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnButtons = new PanelIG();
            this.btnSaveDefault = new ButtonIG();
            this.btnLoadDefault = new ButtonIG();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.btnSaveDefault);
            this.pnButtons.Controls.Add(this.btnLoadDefault);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnButtons.Location = new System.Drawing.Point(0, 0);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Padding = new System.Windows.Forms.Padding(1);
            this.pnButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnButtons.Size = new System.Drawing.Size(72, 28);
            this.pnButtons.TabIndex = 0;
            // 
            // btnSaveDefault
            // 
            this.btnSaveDefault.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSaveDefault.Image = global::Ch.QuaroRa.Properties.Resources.sichern;
            this.btnSaveDefault.Location = new System.Drawing.Point(4, 1);
            this.btnSaveDefault.Name = "btnSaveDefault";
            this.btnSaveDefault.Size = new System.Drawing.Size(32, 25);
            this.btnSaveDefault.TabIndex = 0;
            this.btnSaveDefault.Click += new System.EventHandler(this.btnSaveDefault_Click);
            // 
            // btnLoadDefault
            // 
            this.btnLoadDefault.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoadDefault.Image = global::Ch.QuaroRa.Properties.Resources.laden;
            this.btnLoadDefault.Location = new System.Drawing.Point(38, 1);
            this.btnLoadDefault.Name = "btnLoadDefault";
            this.btnLoadDefault.Size = new System.Drawing.Size(32, 25);
            this.btnLoadDefault.TabIndex = 1;
            this.btnLoadDefault.Click += new System.EventHandler(this.btnLoadDefault_Click);
            // 
            // DefaultValuesIG
            // 
            this.Controls.Add(this.pnButtons);
            this.Name = "DefaultValuesIG";
            this.Size = new System.Drawing.Size(72, 28);
            this.Load += new System.EventHandler(this.DefaultValuesIG_Load);
            this.pnButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region Eigene Member

        [DefaultValue(typeof(string), ""), Browsable(false)]
        public string PToolTipLoad
        {
            // Write-only. A value that StringHandler.IsFilled rejects leaves the current tooltip,
            // such as the resource text, unchanged.
            set
            {
                if (StringHandler.IsFilled(value))
                {
                    toolTip.SetToolTip(btnLoadDefault, value);
                }
            }
        }

        [DefaultValue(typeof(string), ""), Browsable(false)]
        public string PToolTipSave
        {
            set
            {
                if (StringHandler.IsFilled(value))
                {
                    toolTip.SetToolTip(btnSaveDefault, value);
                }
            }
        }

        [DefaultValue(false)]
        public bool PSetValueOnLoadControl
        {
            get { return this.setValuesOnLoadControl; }
            set { this.setValuesOnLoadControl = value; }
        }

        [DefaultValue(typeof(Button), null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Button PExecuteButton
        {
            get { return this.executeButton; }
            set { this.executeButton = value; }
        }

        [DefaultValue(typeof(Control[]), null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Control[] PExcludeControlsOnSave
        {
            // Builds a new array on each get, so changing the returned array does not change the
            // stored list.
            get { return (Control[])this.excludeControls.ToArray(typeof(Control)); }
            // Appends instead of replacing: setting {a} and then {b} leaves {a, b}. A null value
            // is ignored.
            set
            {
                if (value != null)
                {
                    foreach (Control iControl in value)
                    {
                        this.excludeControls.Add(iControl);
                    }
                }
            }
        }
        public void AddExcludeControlOnSave(Control pControl)
        {
            this.excludeControls.Add(pControl);
        }
        #endregion
        #region EventControl Events
        private void DefaultValuesIG_Load(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, "Event: DefaultValuesIG_Load", LoggerIG.Priority.DEBUG);
            // In the designer there is no host to load into, so the event ends early.
            if (DesignModeCheck.PDesignMode)
            {
                // Im DesignMode wird nichts ausgeführt
                return;
            }

            if (PSetValueOnLoadControl)
            {
                // Only a successful load raises the event here. On this path no execute button is
                // clicked, unlike LoadDefaultValues(Control, Button).
                if (ControlHelperIG.LoadDefaultValues(this.FindCallingControl(this)))
                {
                    if (DefaultValueAutoSearchAppliedEvent != null)
                    {
                        DefaultValueAutoSearchAppliedEvent();
                    }
                }
            }
        }
        private void btnLoadDefault_Click(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: btnLoadDefault_Click", LoggerIG.Priority.DEBUG);
            this.callingControl = this.FindCallingControl(this);
            // If no host is found, for example because the control is not placed under any form,
            // nothing happens.
            if (this.callingControl == null)
            {
                return;
            }

            // A null result means no values came back, so neither the event nor the auto search
            // runs.
            IIHControlValues iControlValues = Ch.Norrolix.Services.IHServices.ShowControlDefaultValues(this.callingControl, true, PExcludeControlsOnSave);
            if (iControlValues != null)
            {
                if (DefaultValueTemplateSelectedEvent != null)
                {
                    DefaultValueTemplateSelectedEvent(iControlValues);
                }
                // Subscribers see the selected values before the execute button is clicked.
                if (iControlValues.PAutoSearchBooleanValue)
                {
                    // CallExcecuteButton raises DefaultValueAutoSearchAppliedEvent itself.
                    CallExcecuteButton(null);
                }
            }
        }
        private void btnSaveDefault_Click(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: btnSaveDefault_Click", LoggerIG.Priority.DEBUG);
            this.callingControl = this.FindCallingControl(this);
            if (this.callingControl == null)
            {
                return;
            }

            Ch.Norrolix.Services.IHServices.ShowControlDefaultValues(this.callingControl, false, PExcludeControlsOnSave);
        }
        private Control FindCallingControl(Control pControl)
        {
            if (pControl == null)
            {
                return null;
            }
            // && binds tighter than ||, so the DefaultValuesIG test only narrows the UserControlIG
            // case. A Form, IMainControl or IDetailControl matches even if it is also a
            // DefaultValuesIG. Because the search starts at this control, this clause keeps the
            // control from matching itself when it is a UserControlIG.
            if (pControl is Form || pControl is IMainControl || pControl is IDetailControl || pControl is UserControlIG && !(pControl is DefaultValuesIG))
            {
                return pControl;
            }
            // Recurses through Parent. Reaching a control without a parent returns null.
            return this.FindCallingControl(pControl.Parent);
        }
        #endregion

        public bool LoadDefaultValues(Control pSender)
        {
            return this.LoadDefaultValues(pSender, null);
        }
        /// <summary>
        /// pSender is where the upward search starts, not necessarily the host itself. The load
        /// result is returned even if clicking the execute button throws; that exception is only
        /// logged.
        /// </summary>
        public bool LoadDefaultValues(Control pSender, Button pExecuteButton)
        {
            if (DesignModeCheck.PDesignMode)
            {
                return false;
            }

            bool b = ControlHelperIG.LoadDefaultValues(this.FindCallingControl(pSender));
            try
            {
                if (b)
                {
                    this.CallExcecuteButton(pExecuteButton);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            return b;
        }
        /// <summary>
        /// Picks the button to click: the argument if one is given, otherwise PExecuteButton.
        /// Example: with PExecuteButton unset, passing btnA clicks btnA and stores it, so a later
        /// call with null clicks btnA again.
        /// </summary>
        private void CallExcecuteButton(Button pExecuteButton)
        {
            // Handling von autoSearch
            try
            {
                Button button = pExecuteButton;
                if (button == null && this.PExecuteButton != null)
                {
                    button = this.PExecuteButton;
                }
                // This checks the property and not the local variable, so an existing
                // PExecuteButton is never replaced.
                if (this.PExecuteButton == null && pExecuteButton != null)
                {
                    this.PExecuteButton = pExecuteButton;
                }
                if (button != null)
                {
                    button.PerformClick();
                }
                // The event is raised even when no button was found to click.
                if (DefaultValueAutoSearchAppliedEvent != null)
                {
                    DefaultValueAutoSearchAppliedEvent();
                }
            }
            catch (Exception e)
            {
                LoggerIG.FatalEx(this, e);
            }
        }
        #endregion
    }
}
