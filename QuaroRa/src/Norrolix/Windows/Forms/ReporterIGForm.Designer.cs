namespace Ch.Norrolix.Windows.Forms
{
    public class ReporterIGForm : System.Windows.Forms.Form
    {
        
        private System.ComponentModel.IContainer components;

        public ReporterIGForm()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            try
            {
                base.Dispose( disposing );
            }
            catch{}
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporterIGForm));
			this.realPosition = new RealPosition(components);
            this.pnReporter = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.SuspendLayout();
            // 
            // pnReporter
            // 
            this.pnReporter.AutoScroll = true;
            this.pnReporter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnReporter.Location = new System.Drawing.Point(0, 0);
            this.pnReporter.Name = "pnReporter";
            this.pnReporter.Size = new System.Drawing.Size(600, 469);
            this.pnReporter.TabIndex = 0;
            // 
            // ReporterIGForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(600, 469);
            this.Controls.Add(this.pnReporter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReporterIGForm";
            this.realPosition.SetRestoreLocation(this, true);
            this.Text = "ReporterForm";
            this.ResumeLayout(false);
        }

        private RealPosition realPosition;
        private PanelIG pnReporter;
        public PanelIG PReportPanel
        {
            get { return pnReporter; }
        }
    }
}
