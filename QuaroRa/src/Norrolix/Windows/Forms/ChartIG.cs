/*
 * Wraps the framework Chart control with a context menu held in the component container and two
 * customization flags exposed for IIsCustomizableControl. The constructor builds the designer
 * parts first and runs the custom setup only outside design mode, logging any failure instead of
 * throwing it.
 */
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// IG-Version des MS-Chart-Controls
    /// </summary>
    [ToolboxBitmap(typeof(global::System.Windows.Forms.DataVisualization.Charting.Chart))]
    public class ChartIG : global::System.Windows.Forms.DataVisualization.Charting.Chart, IIsCustomizableControl
    {
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.ComponentModel.IContainer components;
        private bool allowControlCustomizingHide = true;
        private bool allowControlCustomizingReadOnly = true;

        /// <summary>
        /// IG-Version des Chart-Controls
        /// </summary>
        public ChartIG()
        {
            // An exception from either setup step is logged as fatal and swallowed, so the chart
            // is still constructed, possibly only partly initialized.
            try
            {
                InitializeComponent();
                if (!DesignModeCheck.PDesignMode)
                {
                    this.InitializeCustom();
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The container owns contextMenuStrip, so disposing the container also
                    // disposes the menu.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both flags start true, matching their DefaultValue attributes, so the designer does not
        /// serialize the default.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowControlCustomizingHide
        {
            get { return allowControlCustomizingHide; }
            set { allowControlCustomizingHide = value; }
        }

        [DefaultValue(true)]
        public bool AllowControlCustomizingReadOnly
        {
            get { return allowControlCustomizingReadOnly; }
            set { allowControlCustomizingReadOnly = value; }
        }

        private void InitializeCustom()
        {

        }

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
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
