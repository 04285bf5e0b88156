using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

using Janus.Windows.TimeLine;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Janus timeline with a context menu strip, and a DoubleClickOrReturn event raised for the
    /// current item on double-click or Return.
    /// </summary>
    [ToolboxBitmap(typeof(DataGrid))]
    public class TimeLineIG : Janus.Windows.TimeLine.TimeLine, IIsCustomizableControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Collections.ArrayList defaultMenus = new System.Collections.ArrayList();

        /// <summary>
        /// Delegate for the DoubleClickOrReturn event.
        /// </summary>
        /// <param name="pSender"></param>
        public delegate void DoubleClickOrReturnEventHandler(object pSender);
        /// <summary>
        /// Triggered when the current item in the timeline is double clicked or if enter key is hit.
        /// </summary>
        public virtual event DoubleClickOrReturnEventHandler DoubleClickOrReturn;

        public TimeLineIG()
        {
            try
            {
                this.InitializeComponent();
                // Custom setup is skipped in design mode.
                if (!Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    this.InitializeCustom();
                }
            }
            catch (System.Exception vException)
            {
                LoggerIG.FatalEx(this, vException);
            }
        }
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // Current item, fields, items, bindings, image list and data source are released
            // before base.Dispose. Steps that may throw during teardown are wrapped so the later
            // steps still run.
            this.CurrentItem = null;
            this.Fields.Clear();
            try
            {
                this.Items.Clear();
            }
            catch { }

            // Removes the handlers added in InitializeComponent.
            this.KeyDown -= new KeyEventHandler(this.TimeLineIG_KeyDown);
            this.DoubleClick -= new System.EventHandler(this.TimeLineIG_DoubleClick);
            // Drops every subscriber so the control no longer holds references to them.
            DoubleClickOrReturn = null;

            Ch.Norrolix.Windows.Common.BindingClearer.Clear(this);
            try
            {
                this.ImageList = null;
            }
            catch { }
            try
            {
                this.DataSource = null;
            }
            catch { }

            #region Dispose Control Menus
            if (this.ContextMenu != null)
                ControlHelperIG.DisposeControls(this.ContextMenu);
            if (this.contextMenuStrip != null)
                ControlHelperIG.DisposeControls(this.contextMenuStrip);
            contextMenuStrip = null;
            // Default menu items are disposed one by one and the list is then emptied.
            foreach (object vItem in defaultMenus)
            {
                if (vItem is IDisposable) 
                    ControlHelperIG.DisposeControls((IDisposable)vItem);
            }
            defaultMenus.Clear();
            #endregion

            base.Dispose(disposing);

            // Events is disposed only after base.Dispose, because Component.Dispose raises
            // Disposed through this list.
            if (this.Events != null)
            {
                this.Events.Dispose();
            }
        }

        /// <summary>
        /// Disposes items and, recursively, their drop-down children. It walks copies of the lists
        /// because disposing an item removes it from its owner's collection. The first exception
        /// ends the walk and is swallowed.
        /// </summary>
        private void DisposeMenuItems(System.Collections.ArrayList pMenuItems)
        {
            try
            {
                foreach (ToolStripItem vMenuItem in new ArrayList(pMenuItems))
                {
                    if (vMenuItem != null && vMenuItem is ToolStripMenuItem)
                    {
                        DisposeMenuItems(new ArrayList(((ToolStripMenuItem)vMenuItem).DropDownItems));
                    }
                    vMenuItem.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entfernt die ContextMenus vom Grid, dies können sowohl system- als auch use-case-spechifische sein.
        /// </summary>
        public void ClearContextMenus()
        {
            if (contextMenuStrip != null)
            {
                DisposeMenuItems(new ArrayList(contextMenuStrip.Items));
                contextMenuStrip.Items.Clear();
            }
        }
        #region New.contextMenuStrip mit Zusatzmenüs
        /// <summary>
        /// Fuegt use-case spezifische Menu Items dem Grid hinzu.
        /// Also dem Default ContextMenu die ergänzenden MenuItem für jeden UseCase und Funktion, falls die Funktion im Access eingetragen ist.
        /// Setzt den Default daher implizit vorher immer neu. Loescht vorher alle evt. gesetzten
        /// </summary>
        /// <param name="pUseCaseMenuItems">Beinhaltet Elemente für den jeweiligen UseCaseDlg</param>
        public void AddUseCaseMenuItems(ToolStripItem[] pUseCaseMenuItems)
        {
            AddUseCaseMenuItems(pUseCaseMenuItems, true);
        }
        /// <summary>
        /// Fuegt use-case spezifische Menu Items dem Grid hinzu.
        /// Also dem Default ContextMenu die ergänzenden MenuItem für jeden UseCase und Funktion, falls die Funktion im Access eingetragen ist.
        /// Setzt den Default daher implizit vorher immer neu. Loescht vorher alle evt. gesetzten
        /// </summary>
        /// <param name="pUseCaseMenuItems">Beinhaltet Elemente für den jeweiligen UseCaseDlg</param>
        public void AddUseCaseMenuItems(ToolStripItem[] pUseCaseMenuItems, bool pWithDefaultMenus)
        {
            // Every item already on the strip is disposed before the new ones are added.
            ClearContextMenus();

            // A null array makes AddRange throw.
            contextMenuStrip.Items.AddRange(pUseCaseMenuItems);
            if (pWithDefaultMenus)
                SetDefaultMenuItems();
        }

        /// <summary>
        /// Adds own Menus to the contextMenu
        /// </summary>
        public void SetDefaultMenuItems()
        {
            // The separator is added only when both the use-case items and the default menus are
            // non-empty.
            if (contextMenuStrip.Items.Count > 0 && defaultMenus.Count > 0)
                contextMenuStrip.Items.Add(new System.Windows.Forms.ToolStripSeparator());
            contextMenuStrip.Items.AddRange((ToolStripItem[])defaultMenus.ToArray(typeof(ToolStripItem)));
        }
        #endregion New.contextMenuStrip mit Zusatzmenüs
 
        /// <summary>
        /// Wires the strip as this control's ContextMenuStrip and hooks KeyDown and DoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.ContextMenuStrip = contextMenuStrip;

            this.DropDownCalendar.CurrentDate = new System.DateTime(2007, 3, 12, 0, 0, 0, 0);
            this.DropDownCalendar.Name = "";

            this.KeyDown += new KeyEventHandler(this.TimeLineIG_KeyDown);
            this.DoubleClick += new System.EventHandler(this.TimeLineIG_DoubleClick);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private void InitializeCustom()
        {
        }


        private void TimeLineIG_DoubleClick(object pSender, System.EventArgs e)
        {
            LoggerIG.Debug(this, "Event: TimeLineIG_DoubleClick", LoggerIG.Priority.DEBUG);
            // Nothing is raised when no item is current.
            if (this.CurrentItem != null)
                if (DoubleClickOrReturn != null)
                    DoubleClickOrReturn(pSender);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Exceptions from base key handling are logged, not propagated.
                base.OnKeyDown(e);
            }
            catch (Exception vEx)
            {
                LoggerIG.FatalEx(this, vEx);
            }
        }


        /// <summary>
        /// Only Return counts. Handled is set only when someone subscribes, so without subscribers
        /// Return keeps its default behaviour.
        /// </summary>
        private void TimeLineIG_KeyDown(object pSender, KeyEventArgs e)
        {
            LoggerIG.Debug(this, "Event: TimeLineIG_KeyDown", LoggerIG.Priority.DEBUG);
            if (this.CurrentItem != null)
                if ((e.KeyCode == Keys.Return))
                    if (DoubleClickOrReturn != null)
                    {
                        e.Handled = true;
                        DoubleClickOrReturn(pSender);
                    }
        }

        private bool allowControlCustomizingHide = true;
        [DefaultValue(true)]
        public bool AllowControlCustomizingHide
        {
            get { return allowControlCustomizingHide; }
            set { allowControlCustomizingHide = value; }
        }
        private bool allowControlCustomizingReadOnly = true;
        [DefaultValue(true)]
        public bool AllowControlCustomizingReadOnly
        {
            get { return allowControlCustomizingReadOnly; }
            set { allowControlCustomizingReadOnly = value; }
        }
    }
}
