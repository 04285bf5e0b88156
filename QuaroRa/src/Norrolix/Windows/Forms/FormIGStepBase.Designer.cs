using Janus.Windows.GridEX;
using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    partial class FormIGStepBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SetRealposition = null;
                //Datenbindungen bereinigen
                Common.BindingClearer.Clear(this);

                this.BindingPositionCheckDirty -= this.DoBindingPositionCheckDirty;
                this.btnPrint.Click -= this.BtnPrintClicked;
                this.btnVoid1.Click -= this.BtnVoid1Clicked;
                this.btnVoid2.Click -= this.BtnVoid2Clicked;
                if (PToolBar != null)
                {
                    try
                    {
                        this.PToolBar.PBtnPrint.ClickWithValiation -= this.ToolBarBtnPrintClicked;
                    }
                    catch { }
                    try
                    {
                        this.PToolBar.PBtnVoid1.ClickWithValiation -= this.ToolBarBtnVoid1Clicked;
                    }
                    catch { }
                    try
                    {
                        this.PToolBar.PBtnVoid2.ClickWithValiation -= this.ToolBarBtnVoid2Clicked;
                    }
                    catch { }
                    try
                    {
                        this.PToolBar.PBtnVoid3.ClickWithValiation -= this.ToolBarBtnVoid3Clicked;
                    }
                    catch { }
                }
                //Eventhandlers löschen
                foreach (ToolStripItem lControl in this.bindingControls)
                {
                    //Nur löschen wenn es schon da ist
                    if (this.PToolBar.Items.Contains(lControl))
                    {
                        lControl.Click -= this.bindingNavTxtBtn_Click;
                        lControl.Click -= this.navFirst_Click;
                        lControl.Click -= this.navLast_Click;
                        lControl.Click -= this.navNext_Click;
                        lControl.Click -= this.navPrev_Click;
                    }
                }
                this.bindingControls.Clear();

                //Unterkomponenten freigeben

                if (this.PToolBar != null)
                {
                    Ch.Norrolix.Windows.Forms.ControlHelperIG.DisposeControls(this.PToolBar);
                }

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
            if (this.Events != null) { this.Events.Dispose(); }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleOrTextExtender1 = new Common.TitleOrTextExtender(this);
            this.btnOK = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnCancel = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnDelegate = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnPrint = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.panelButtons = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.pnBtnVoid2 = new System.Windows.Forms.Panel();
            this.btnVoid2 = new ButtonIG();
            this.pnbtnVoid1 = new System.Windows.Forms.Panel();
            this.btnVoid1 = new ButtonIG();
            this.pnBtnPrint = new System.Windows.Forms.Panel();
            this.pnBtnDelegate = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnAllOk = new System.Windows.Forms.Panel();
            this.pnErrors = new System.Windows.Forms.Panel();
            this.lblDefaultErrors = new System.Windows.Forms.Label();
            this.pnBtnCancel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.statusBarIG = new Ch.Norrolix.Windows.Forms.StatusBarIG();
            this.pnWork = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.titleToolBarIG = new Ch.Norrolix.Windows.Forms.TitleToolBarIG();
            this.formIGBaseContainer = new System.Windows.Forms.SplitContainer();
            this.panelButtons.SuspendLayout();
            this.pnBtnVoid2.SuspendLayout();
            this.pnbtnVoid1.SuspendLayout();
            this.pnBtnPrint.SuspendLayout();
            this.pnBtnDelegate.SuspendLayout();
            this.pnAllOk.SuspendLayout();
            this.pnErrors.SuspendLayout();
            this.pnBtnCancel.SuspendLayout();
            this.formIGBaseContainer.Panel1.SuspendLayout();
            this.formIGBaseContainer.Panel2.SuspendLayout();
            this.formIGBaseContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(0, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnOK, "IC_OK");
            this.btnOK.VisibleChanged += new System.EventHandler(this.btnOK_VisibleChanged);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(0, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Abbrechen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnCancel, "IC_Cancel");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnDelegate
            //
            this.btnDelegate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelegate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDelegate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelegate.Location = new System.Drawing.Point(0, 4);
            this.btnDelegate.Name = "btnDelegate";
            this.btnDelegate.Size = new System.Drawing.Size(90, 23);
            this.btnDelegate.TabIndex = 1;
            this.btnDelegate.Text = "Weiterleiten";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnDelegate, "IC_Weiterleiten");
            this.btnDelegate.Visible = false;
            //
            // btnPrint
            //
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(0, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Drucken";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnPrint, "IC_Print");
            this.btnPrint.Visible = false;
            //
            // panelButtons
            //
            this.panelButtons.BackColor = System.Drawing.SystemColors.Control;
            this.panelButtons.Controls.Add(this.pnBtnVoid2);
            this.panelButtons.Controls.Add(this.pnbtnVoid1);
            this.panelButtons.Controls.Add(this.pnBtnPrint);
            this.panelButtons.Controls.Add(this.pnBtnDelegate);
            this.panelButtons.Controls.Add(this.panel8);
            this.panelButtons.Controls.Add(this.pnAllOk);
            this.panelButtons.Controls.Add(this.pnErrors);
            this.panelButtons.Controls.Add(this.pnBtnCancel);
            this.panelButtons.Controls.Add(this.panel3);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(792, 30);
            this.panelButtons.TabIndex = 7;
            //
            // pnBtnVoid2
            //
            this.pnBtnVoid2.Controls.Add(this.btnVoid2);
            this.pnBtnVoid2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnBtnVoid2.Location = new System.Drawing.Point(289, 0);
            this.pnBtnVoid2.Name = "pnBtnVoid2";
            this.pnBtnVoid2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.pnBtnVoid2.Size = new System.Drawing.Size(93, 30);
            this.pnBtnVoid2.TabIndex = 4;
            //
            // btnVoid2
            //
            this.btnVoid2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVoid2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnVoid2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoid2.Location = new System.Drawing.Point(0, 4);
            this.btnVoid2.Name = "btnVoid2";
            this.btnVoid2.Size = new System.Drawing.Size(90, 23);
            this.btnVoid2.TabIndex = 4;
            this.btnVoid2.Text = "Void2";
            this.btnVoid2.Visible = false;
            //
            // pnbtnVoid1
            //
            this.pnbtnVoid1.Controls.Add(this.btnVoid1);
            this.pnbtnVoid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnbtnVoid1.Location = new System.Drawing.Point(196, 0);
            this.pnbtnVoid1.Name = "pnbtnVoid1";
            this.pnbtnVoid1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.pnbtnVoid1.Size = new System.Drawing.Size(93, 30);
            this.pnbtnVoid1.TabIndex = 16;
            //
            // btnVoid1
            //
            this.btnVoid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVoid1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnVoid1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoid1.Location = new System.Drawing.Point(0, 4);
            this.btnVoid1.Name = "btnVoid1";
            this.btnVoid1.Size = new System.Drawing.Size(90, 23);
            this.btnVoid1.TabIndex = 3;
            this.btnVoid1.Text = "Void1";
            this.btnVoid1.Visible = false;
            //
            // pnBtnPrint
            //
            this.pnBtnPrint.Controls.Add(this.btnPrint);
            this.pnBtnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnBtnPrint.Location = new System.Drawing.Point(103, 0);
            this.pnBtnPrint.Name = "pnBtnPrint";
            this.pnBtnPrint.Padding = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.pnBtnPrint.Size = new System.Drawing.Size(93, 30);
            this.pnBtnPrint.TabIndex = 15;
            //
            // pnBtnDelegate
            //
            this.pnBtnDelegate.Controls.Add(this.btnDelegate);
            this.pnBtnDelegate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnBtnDelegate.Location = new System.Drawing.Point(10, 0);
            this.pnBtnDelegate.Name = "pnBtnDelegate";
            this.pnBtnDelegate.Padding = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.pnBtnDelegate.Size = new System.Drawing.Size(93, 30);
            this.pnBtnDelegate.TabIndex = 14;
            //
            // panel8
            //
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(10, 30);
            this.panel8.TabIndex = 5;
            //
            // pnAllOk
            //
            this.pnAllOk.Controls.Add(this.btnOK);
            this.pnAllOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAllOk.Location = new System.Drawing.Point(582, 0);
            this.pnAllOk.Name = "pnAllOk";
            this.pnAllOk.Padding = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.pnAllOk.Size = new System.Drawing.Size(92, 30);
            this.pnAllOk.TabIndex = 12;
            //
            // pnErrors
            //
            this.pnErrors.Controls.Add(this.lblDefaultErrors);
            this.pnErrors.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnErrors.Location = new System.Drawing.Point(674, 0);
            this.pnErrors.Name = "pnErrors";
            this.pnErrors.Size = new System.Drawing.Size(20, 30);
            this.pnErrors.TabIndex = 6;
            //
            // lblDefaultErrors
            //
            this.lblDefaultErrors.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDefaultErrors.Location = new System.Drawing.Point(0, 0);
            this.lblDefaultErrors.Name = "lblDefaultErrors";
            this.lblDefaultErrors.Size = new System.Drawing.Size(1, 30);
            this.lblDefaultErrors.TabIndex = 0;
            //
            // pnBtnCancel
            //
            this.pnBtnCancel.Controls.Add(this.btnCancel);
            this.pnBtnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnBtnCancel.Location = new System.Drawing.Point(694, 0);
            this.pnBtnCancel.Name = "pnBtnCancel";
            this.pnBtnCancel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.pnBtnCancel.Size = new System.Drawing.Size(90, 30);
            this.pnBtnCancel.TabIndex = 11;
            //
            // panel3
            //
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(784, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(8, 30);
            this.panel3.TabIndex = 13;
            //
            // statusBarIG
            //
            this.statusBarIG.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBarIG.Location = new System.Drawing.Point(0, 547);
            this.statusBarIG.Name = "statusBarIG";
            this.statusBarIG.Size = new System.Drawing.Size(792, 26);
            this.statusBarIG.TabIndex = 8;
            //
            // pnWork
            //
            this.pnWork.AutoScroll = true;
            this.pnWork.BackColor = System.Drawing.SystemColors.Control;
            this.pnWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnWork.Location = new System.Drawing.Point(0, 0);
            this.pnWork.Name = "pnWork";
            this.pnWork.Size = new System.Drawing.Size(792, 492);
            this.pnWork.TabIndex = 9;
            //
            // titleToolBarIG
            //
            this.titleToolBarIG.BackColor = System.Drawing.SystemColors.Control;
            this.titleToolBarIG.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleToolBarIG.Location = new System.Drawing.Point(0, 0);
            this.titleToolBarIG.Name = "titleToolBarIG";
            this.titleToolBarIG.Size = new System.Drawing.Size(792, 24);
            this.titleToolBarIG.TabIndex = 10;
            //
            // formIGBaseContainer
            //
            this.formIGBaseContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formIGBaseContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.formIGBaseContainer.IsSplitterFixed = true;
            this.formIGBaseContainer.Location = new System.Drawing.Point(0, 24);
            this.formIGBaseContainer.Name = "formIGBaseContainer";
            this.formIGBaseContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // formIGBaseContainer.Panel1
            //
            this.formIGBaseContainer.Panel1.Controls.Add(this.pnWork);
            //
            // formIGBaseContainer.Panel2
            //
            this.formIGBaseContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.formIGBaseContainer.Panel2.Controls.Add(this.panelButtons);
            this.formIGBaseContainer.Panel2MinSize = 30;
            this.formIGBaseContainer.Size = new System.Drawing.Size(792, 523);
            this.formIGBaseContainer.SplitterDistance = 492;
            this.formIGBaseContainer.SplitterWidth = 1;
            this.formIGBaseContainer.TabIndex = 0;
            //
            // FormIGStepBase
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.formIGBaseContainer);
            this.Controls.Add(this.statusBarIG);
            this.Controls.Add(this.titleToolBarIG);
            this.Name = "FormIGStepBase";
            this.Load += new System.EventHandler(this.FormIGStepBase_Load);
            this.panelButtons.ResumeLayout(false);
            this.pnBtnVoid2.ResumeLayout(false);
            this.pnbtnVoid1.ResumeLayout(false);
            this.pnBtnPrint.ResumeLayout(false);
            this.pnBtnDelegate.ResumeLayout(false);
            this.pnAllOk.ResumeLayout(false);
            this.pnErrors.ResumeLayout(false);
            this.pnBtnCancel.ResumeLayout(false);
            this.formIGBaseContainer.Panel1.ResumeLayout(false);
            this.formIGBaseContainer.Panel2.ResumeLayout(false);
            this.formIGBaseContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Norrolix.Windows.Forms.StatusBarIG statusBarIG;

        /// <summary>
        /// Label zum Anzeigen von Meldungen.
        /// </summary>
        public Label lblDefaultErrors;
        /// <summary>
        /// Panel für den arbeits Bereich
        /// </summary>
        protected PanelIG pnWork;
        /// <summary>
        /// Panel für die Buttons
        /// </summary>
        public PanelIG panelButtons;
        /// <summary>
        /// Panel für den TitelBereich.
        /// Befindet sich im Objekt TitlePanelIG.
        /// </summary>
        private TitleToolBarIG titleToolBarIG;
        /// <summary>
        /// SplitContainer für das Windows Base Form
        /// </summary>
        protected SplitContainer formIGBaseContainer;
        private Common.TitleOrTextExtender titleOrTextExtender1;
        public ButtonIG btnOK;
        public ButtonIG btnCancel;
        public ButtonIG btnDelegate;
        public ButtonIG btnPrint;
        public ButtonIG btnVoid1;
        public ButtonIG btnVoid2;
        private Panel pnAllOk;
        private Panel pnBtnCancel;
        private Panel panel3;

        /// <summary>
        /// Event einstellung auf die aktuelle Position
        /// </summary>
        public event EventHandler SetRealposition;
        protected Panel pnBtnDelegate;
        protected Panel pnBtnVoid2;
        protected Panel pnbtnVoid1;
        protected Panel pnBtnPrint;
        private Panel panel8;
        private Panel pnErrors;

    }
}
