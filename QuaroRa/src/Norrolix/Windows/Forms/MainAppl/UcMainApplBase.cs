/*
 * A base WinForms user control for main-application content that loads its data once and then
 * refreshes it on later requests. The initial load can start in three places: on Load when hosted
 * by a MainApplBase form, when shown while connected, or when a DataInterface is handed in. The
 * shared loadDone flag decides which of these does the first load, so subclasses only override
 * LoadData and RefreshData. A MainApplFunctions helper created in the constructor links the
 * control to the host for tool strips and detail views, and it is dropped on Dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
    public class UcMainApplBase : UserControlIG, IUcMainAppl
    {
        private TitleOrTextExtender titleOrTextExtender1;

        private System.ComponentModel.IContainer components;
        private bool loadDone = false;
        private bool needsReload = false;
        private DataInterface daInterface = null;
        private ToolStripIG toolstrip = null;
        private bool dontCloseIfLoaded = false;

        private MainApplFunctions maf = null;

        public UcMainApplBase()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Created after InitializeComponent and kept for the control's life, so PMain is
            // non-null until Dispose clears it.
            maf = new MainApplFunctions(this);
        }

        #region Load and close
        private void UcMainApplBase_Load(object sender, EventArgs e)
        {
            if (DesignModeCheck.PDesignMode)
            {
                return;
            }
            // The initial load runs here only inside a MainApplBase form. In any other form
            // loadDone stays false, so VisibleChanged or LoadData(DataInterface) does the first
            // load later.
            if (this.FindForm() != null && this.FindForm() is MainApplBase)
            {
                if (!loadDone)
                {
                    LoadData();
                    // After the control's own data is loaded, each nested UserControlIG returned
                    // by GetAllControls is told to load its data too.
                    foreach (Control ctrl in CommonHelper.GetAllControls(this, false))
                    {
                        if (ctrl is UserControlIG)
                        {
                            ((UserControlIG)ctrl).LoadDataInBase();
                        }
                    }
                }
                loadDone = true;
            }
        }
        #endregion

        #region Properties dev only (Load etc.)
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected internal bool PLoadDone
        {
            get { return loadDone; }
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected internal bool PNeedsReload
        {
            get { return this.needsReload; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataInterface PDataInterface
        {
            get
            {
                // The getter creates an empty DataInterface on first use, and again after null is
                // assigned, so readers never get null from it.
                if (daInterface == null)
                {
                    daInterface = new DataInterface();
                }
                return daInterface;
            }
            set { daInterface = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MessageProviderHandler PMessageProvider
        {
            get
            {
                if (this.FindForm() != null)
                {
                    // The hosting form must be a FormIG, or this cast throws. Without a form, each
                    // call returns a new handler, so messages set on it are not kept.
                    return ((FormIG)this.FindForm()).PMessageProvider;
                }
                else
                    return new MessageProviderHandler();
            }
        }

        #endregion

        [DefaultValue(false)]
        protected internal Boolean PDontCloseIfLoaded
        {
            get { return this.dontCloseIfLoaded; }
            set { this.dontCloseIfLoaded = value; }
        }

        #region DataInterface
        public void LoadData(DataInterface pDataInterface)
        {
            // The interface is stored first so that the LoadData or RefreshData override can read
            // it through PDataInterface.
            PDataInterface = pDataInterface;

            if (this.PMain != null)
            {
                // The first call loads and later calls refresh. For example, two successive calls
                // run LoadData and then RefreshData.
                if (!loadDone)
                {
                    LoadData();
                }
                else
                {
                    RefreshData();
                }
            }
            loadDone = true;
        }

        /// <summary>
        /// This behaves the same as LoadData(DataInterface): once the control has loaded, it ends
        /// up in RefreshData().
        /// </summary>
        public void RefreshData(DataInterface pDataInterface)
        {
            LoadData(pDataInterface);
        }

        /// <summary>
        /// Subclasses must override this. Outside the designer the base version throws, so a
        /// subclass without an override fails on its first load.
        /// </summary>
        protected virtual void LoadData()
        {            
            if (!DesignModeCheck.PDesignMode)
            {
                throw new NotImplementedException("LoadData not implemented");
            }
        }

        protected virtual void RefreshData()
        {
            if (!DesignModeCheck.PDesignMode)
            {
                throw new NotImplementedException("RefreshData not implemented");
            }
        }
        #endregion

        public virtual bool ValidateIG()
        {
            return true;
        }

        #region General Messages & Dialogs
        protected DialogResult AskSave()
        {
            // Pending messages are cleared before the Yes/No/Cancel dialog is shown, and the
            // caller acts on the returned result.
            this.PMessageProvider.ClearAll();
            string text = ResourceManagerIG.GetString("IC_AskSave");
            string title = ResourceManagerIG.GetString("IC_AskSaveShort");
            return MessageBox.Show(this, text, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
        #endregion

        /// <summary>
        /// Call this before AddToolStrip, because AddToolStrip passes whatever strip is stored,
        /// including null.
        /// </summary>
        protected void RegisterToolStrip(ToolStripIG pToolStrip)
        {
            this.toolstrip = pToolStrip;
        }
        public void AddToolStrip()
        {
            if (PMain != null)
            {
                PMain.AddToolStrip(toolstrip);
            }
        }
        public void RemoveToolStrip()
        {
            PMain.RemoveToolStrip(toolstrip);
        }

        #region Detail, Dockable, Hidden, Info
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MainApplFunctions PMain
        {
            get { return maf; }
        }

        protected void LoadDetail(Control pControl)
        {
            PMain.LoadDetail(pControl);
        }

        protected void LoadDetail(string pContentName, DataInterface pDataInterface)
        {
            PMain.LoadDetail(pContentName, pDataInterface);
        }

        #endregion

        /// <summary>
        /// Loads the data when the control becomes visible while connected and not yet loaded;
        /// marks it for reload when it is hidden after loading.
        /// </summary>
        private void UcMainApplBase_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the control loads it only while the host reports a connection. A control
            // shown while disconnected stays unloaded until a later visibility change or an
            // explicit LoadData call.
            if (PMain != null)
            {
                if (PMain.PConnected && this.Visible)
                {
                    if (!loadDone)
                    {
                        LoadData();
                        loadDone = true;
                    }
                }
            }
            // Hiding an already loaded control marks it stale, and subclasses can read that
            // through PNeedsReload.
            if (!this.Visible && loadDone)
            {
                needsReload = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if( components != null )
                components.Dispose();
            if (disposing)
            {
                // The tool strip is removed while maf is still set, because RemoveToolStrip goes
                // through PMain, which is cleared on the next line.
                RemoveToolStrip();
                this.maf = null;
            }
            base.Dispose( disposing );

            // These references are cleared after base disposal on both the disposing and the
            // finalizer paths.
            toolstrip = null;
            daInterface = null;
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.SuspendLayout();
            // 
            // UcMainApplBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcMainApplBase";
            this.Size = new System.Drawing.Size(643, 315);
            this.Load += new System.EventHandler(this.UcMainApplBase_Load);
            this.VisibleChanged += new System.EventHandler(this.UcMainApplBase_VisibleChanged);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
