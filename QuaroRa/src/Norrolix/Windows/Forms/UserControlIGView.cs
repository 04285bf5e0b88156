/*
 * Adds a GridEX grid that fills the view tab page of a search control, and loads the base data
 * once per control-path readiness. Outside design mode the constructor also runs the custom setup.
 * Two protected properties switch the grid's automatic filter row and group-by box, and clear
 * filters or groupings when they are turned off. A successful load sets a flag, so later load
 * calls return true at once until the control path signals readiness again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
    public class UserControlIGView :UserControlIGSearch
    {
        /// <summary>
        /// Die Tabelle zum Anzeigen
        /// </summary>
        protected GridExIG geView;
        /// <summary>
        /// Set only after the base load returns true. Reset in OnReadyForControlPath so that each
        /// new control path reloads.
        /// </summary>
        private bool loadDataDone = false;
        private System.ComponentModel.IContainer components = null;

        public UserControlIGView()
            : base()
        {
            try
            {
                InitializeComponent();
                if (!DesignModeCheck.PDesignMode)
                {
                    InitializeCustom();
                }
            }
            catch (Exception ex)
            {
                // Construction errors are logged as fatal rather than rethrown.
                LoggerIG.FatalEx(this, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Properties
        [System.ComponentModel.DefaultValue(true)]
        protected bool PFilterMode
        {
            get
            {
                // Any filter mode other than Automatic reads as false.
                if (geView.FilterMode == FilterMode.Automatic)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    geView.FilterMode = FilterMode.Automatic;
                }
                else
                {
                    geView.FilterMode = FilterMode.None;
                    // RootTable can be null before a layout is bound. Removing the filter keeps
                    // rows from staying hidden once the filter row is gone.
                    if (geView.RootTable != null)
                    {
                        geView.RootTable.RemoveFilter();
                    }
                }
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        protected bool PGroupBoxVisible
        {
            get
            {
                return geView.GroupByBoxVisible;
            }
            set
            {
                geView.GroupByBoxVisible = value;
                if (!geView.GroupByBoxVisible)
                {
                    // Clearing groups keeps the grid from staying grouped by a box the user can no
                    // longer see.
                    geView.GroupsClear();
                }
            }
        }
        #endregion Properties

        #region Init
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.geView = new Ch.Norrolix.Windows.Forms.GridExIG();
            this.pnMiddle.SuspendLayout();
            this.tcView.SuspendLayout();
            this.tpView.SuspendLayout();
            this.pnWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geView)).BeginInit();
            this.SuspendLayout();
            // 
            // tcView
            // 
            this.tcView.Controls.SetChildIndex(this.tpSuchen4, 0);
            this.tcView.Controls.SetChildIndex(this.tpSuchen3, 0);
            this.tcView.Controls.SetChildIndex(this.tpSuchen2, 0);
            this.tcView.Controls.SetChildIndex(this.tpSuchen1, 0);
            this.tcView.Controls.SetChildIndex(this.tpView, 0);
            // 
            // tpView
            // 
            this.tpView.Controls.Add(this.geView);
            // 
            // geView
            // 
            this.geView.CellToolTip = Janus.Windows.GridEX.CellToolTip.ColumnHeader;
            this.geView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.geView.Location = new System.Drawing.Point(0, 0);
            this.geView.Name = "geView";
            this.geView.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.NewCellColToRealCell;
            this.geView.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            this.geView.PMoveUpDownSortColumn = "";
            this.geView.Size = new System.Drawing.Size(697, 294);
            this.geView.TabIndex = 0;
            // 
            // UserControlIGView
            // 
            this.Name = "UserControlIGView";
            this.pnMiddle.ResumeLayout(false);
            this.tcView.ResumeLayout(false);
            this.tpView.ResumeLayout(false);
            this.pnWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geView)).EndInit();
            this.ResumeLayout(false);

        }

        private void InitializeCustom()
        {
        }


        #endregion Init

        #region OnEvent
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            LoggerIG.Debug(this, "Event: UserControlIGView_Load", LoggerIG.Priority.DEBUG);
        }


        protected override void OnReadyForControlPath()
        {
            base.OnReadyForControlPath();

            try
            {
                // Cleared first so the cached shortcut in LoadDataInBase does not skip the reload.
                loadDataDone = false;
                LoadDataInBase();
            }
            catch (Exception)
            {

            }
        }
        #endregion OnEvent

        #region Functions
        public override bool LoadDataInBase()
        {
            // Returns the cached result without calling the base again.
            if (loadDataDone) { return true; }
            if (!DesignModeCheck.PDesignMode)
            {
                try
                {
                    if (!base.LoadDataInBase())
                    {
                        // The flag stays false, so the next call tries again.
                        return false;
                    }
                    loadDataDone = true;
                }
                catch (Exception ex )
                {
                    // The exception is logged at debug level and the method returns false.
                    LoggerIG.DebugEx(this, ex, LoggerIG.Priority.DEBUG);
                }
            }
            // In design mode nothing loads, so the method returns false.
            return loadDataDone;
        }

        public override void RefreshDataInBase()
        {
            try
            {
                base.RefreshDataInBase();
            }
            catch (Exception ex)
            {
                LoggerIG.DebugEx(this, ex, LoggerIG.Priority.DEBUG);
            }
        }
        #endregion Functions
    }

}
