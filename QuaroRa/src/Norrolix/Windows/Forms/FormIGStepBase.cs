/*
 * Base form for step dialogs: a title toolbar, a scrolling work panel, a bottom button bar and a
 * status bar. Clicks on the OK, Cancel, Print and Void buttons are passed on to the interfaces a
 * subclass implements (IStepOk, IStepCancel, IStepPrint, IStepVoid1 to IStepVoid3, IStepBindNav,
 * IStepIsDirty). OnLoad subscribes the print and void handlers and calls IStepForm.LoadData. The
 * Load handler can add a record navigator to the toolbar once enough bound objects exist. The
 * okClicked flag links an OK click to OnFormClosing, which keeps the form open while messages are
 * pending. The Show and Delete use cases are set read-only after LoadDataInBase and again after
 * the form is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Collections;
using System.Drawing;


namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Zeigt eine Form mit Basiskomponenten 
    /// -TitlePanel 
    /// Formtitel
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(Form))]
    public partial class FormIGStepBase : Ch.Norrolix.Windows.Forms.FormIG, Ch.Norrolix.Services.IFormIGStep, Ch.Norrolix.Services.IControlIG, Ch.Norrolix.Services.IHasForm
    {
        #region Felder

        /// <summary>
        /// When true, ShowBindingNavigation never adds the navigator, whatever the object count. It
        /// is set through PAlwaysHideNavigation.
        /// </summary>
        private bool alwaysHideNavigation = false;

        /// <summary>
        /// True while the navigator items sit on the toolbar. ShowBindingNavigation checks it so a
        /// second call adds no second set, and HideBindingNavigation resets it so the set can be
        /// rebuilt.
        /// </summary>
        private bool bindingNavSet = false;

        /// <summary>
        /// Button that shows "position of count". It stays null until the first successful
        /// ShowBindingNavigation, and SetBindingNavTxtText does nothing while it is null.
        /// </summary>
        ToolStripButtonIG bindingNavTxtBtn;

        /// <summary>
        /// Every toolbar item added for the navigator, the separator included, in the order added.
        /// HideBindingNavigation and Dispose use it to unhook and remove exactly these items and no
        /// others.
        /// </summary>
        private System.Collections.ArrayList bindingControls = new System.Collections.ArrayList();
        /// <summary>
        /// Created together in ShowBindingNavigation. SetBindingNavTxtText enables and disables
        /// them from the current position.
        /// </summary>
        private ToolStripButtonIG navFirst, navPrev, navNext, navLast;
        /// <summary>
        /// True only while btnOK_Click runs BtnOkClicked. OnFormClosing reads it to tell a close
        /// started from the OK step apart from other closes. Both methods reset it to false.
        /// </summary>
        private bool okClicked = false;

        #endregion //Felder
        #region Konstruktor

        /// <summary>
        /// konstruktor
        /// </summary>
        public FormIGStepBase()
        {
            // Exceptions are logged and not rethrown, so a failure in the custom initialisation
            // still leaves a constructed form.
            try
            {
                InitializeComponent();
                // btnCancel closes the form in btnCancel_Click, after its question; with a
                // DialogResult of its own the form would go on closing and FormClosing ask again.
                this.btnCancel.DialogResult = DialogResult.None;



                // The custom initialisation and the default message run only at run time, not in
                // the designer.
                if (!Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    InitializeCustomer();
                    // Registers lblDefaultErrors as the place where the message provider shows its
                    // default "has messages" text.
                    this.PMessageProvider.SetDefaultMessage(this.lblDefaultErrors, Ch.QuaroRa.ResourceManagerIG.GetString("IC_HasMessages"));
                }

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }




        #endregion //Konstruktor

        #region Eigenschaften

        /// <summary>
        /// Titelbereich der Form mit der ToolBar.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(Norrolix.Windows.Forms.TitleToolBarIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TitleToolBarIG PTitlePanel
        {
            get { return this.titleToolBarIG; }
        }

        /// <summary>
        /// StatusLeiste für die Form.
        /// Der TitleToolBarIG ist DockFill geregelt, darum benötigt das Statusbar
        /// eine eigene Property, weil die Standardmässige PStatusBar durch DockFill
        /// zugedeckt wird
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(Norrolix.Windows.Forms.StatusBarIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StatusBarIG PStatusBar
        {
            get { return this.statusBarIG; }
        }
        /// <summary>
        /// Liefert die ToolBarIG aus dem TitleToolBarIG.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(Norrolix.Windows.Forms.FormIGStepToolBar), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormIGStepToolBar PToolBar
        {
            get
            {
                // The toolbar is reached through the title panel, so this is usable only after
                // InitializeComponent has created titleToolBarIG.
                return this.PTitlePanel.PToolBar;
            }
        }
        #endregion //Eigenschaften 
        #region Initialisierung


        /// <summary>
        /// Lets the toolbar fill the title panel and take its parent's background colour. It reads
        /// PToolBar.Parent, so the toolbar must already have a parent. Any exception here is caught
        /// and logged by the constructor.
        /// </summary>
        private void InitializeCustomer()
        {
            this.PToolBar.Dock = DockStyle.Fill;
            this.PToolBar.BackColor = this.PToolBar.Parent.BackColor;
        }



        #endregion //Instanzmethoden - Initialisierung
        #region Instanzmethoden - Funktion

        /// <summary>
        /// Capture the Dialog keypresses and handle some before passing on
        /// to the WinForm.ProcessDialogKey.
        /// </summary>
        /// <param name="keyData">The key pressed.</param>
        /// <returns>True if the key has been processed, otherwise false for default processing.</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Ctrl+P is handled directly. Ctrl+D and Ctrl+B match cases that do nothing, so they
            // still go on to the tooltip search below.
            bool lReturn = false;
            try
            {
                switch (keyData)
                {
                    case (Keys.Control | Keys.P):
                        // The toolbar print button is clicked only when it is both enabled and
                        // visible. Otherwise lReturn stays false and the tooltip search may still
                        // find a button for the key.
                        if (this.PToolBar.PBtnPrint.Enabled && this.PToolBar.PBtnPrint.Visible)
                        {
                            this.PToolBar.PBtnPrint.PerformClick();
                            lReturn = true;

                        }
                        break;
                    case (Keys.Control | Keys.D):
                        break;

                    case (Keys.Control | Keys.B):
                        break;

                }
                if (!lReturn)
                {
                    // Goes through a snapshot of the toolbar items and skips anything that is not
                    // a ToolStripButton. The first button whose tooltip names the pressed key, as
                    // judged by FormHelperIG.CheckShortKeyInToolTip, is clicked and the search
                    // stops.
                    foreach (ToolStripItem lToolStripItem in new System.Collections.ArrayList(this.PToolBar.Items))
                    {
                        if (!(lToolStripItem is ToolStripButton)) continue;
                        ToolStripButton lOrigTC = (ToolStripButton)lToolStripItem;
                        if (FormHelperIG.CheckShortKeyInToolTip(lOrigTC, lOrigTC.ToolTipText, keyData))
                        {
                            lOrigTC.PerformClick();
                            lReturn = true;
                            break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
            // A handled key returns true without reaching the base class. Unhandled keys, and keys
            // whose handling threw, go to base.ProcessDialogKey.
            if (lReturn)
            {
                Ch.QuaroRa.LoggerIG.Debug(this, "ProcessDialogKey handled", QuaroRa.LoggerIG.Priority.DEBUG);
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Compares the shortcut written in a button's tooltip with pKey. Only visible, enabled
        /// buttons can match, and the comparison is made on the lowercased tooltip from "ctrl+" to
        /// its end. Because of the test lStart &gt; 0, a tooltip that begins with "ctrl+" (index 0)
        /// never matches. Example: "Speichern (Ctrl+S)" becomes "speichern (ctrl+s)", "ctrl+" is
        /// found at 11, the substring is "ctrl+s)" and becomes "ctrl+s", so the method returns true
        /// only when pKey is "ctrl+s".
        /// </summary>
        private bool CheckShortKeyInToolTip(ToolStripButton pBC, string pKey)
        {
            string lToolTipText = pBC.ToolTipText.ToLower();
            try
            {
                if (pBC.Visible && pBC.Enabled)
                {
                    int lStart = lToolTipText.IndexOf("ctrl+");
                    if (lStart > 0)
                    {
                        try
                        {
                            lToolTipText = lToolTipText.Substring(lStart);
                            // Brackets, quotes and spaces after the shortcut are stripped, so
                            // texts such as "[Ctrl+S]" or "'Ctrl+S'" reduce to the same key
                            // string.
                            lToolTipText = lToolTipText.Replace(")", "");
                            lToolTipText = lToolTipText.Replace("]", "");
                            lToolTipText = lToolTipText.Replace("\"", "");
                            lToolTipText = lToolTipText.Replace("'", "");
                            lToolTipText = lToolTipText.Replace(" ", "");
                            if (lToolTipText.Equals(pKey))
                            {
                                return true;
                            }
                        }
                        catch (System.Exception) { }
                    }

                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
            return false;
        }

        /// <summary>
        /// Setzt eine Info in die Statusleiste.
        /// </summary>
        /// <param name="pStatusIcon">PictureBox.Image</param>
        /// <param name="pMessage">Text der nach dem PictureBox angezeigt wird.</param>
        /// <param name="pCUser">UserID von CUSER</param>
        /// <param name="pCDate">Datum und Zeit von CDATE</param>
        /// <param name="pMUser">UserID von MUSER</param>
        /// <param name="pMDate">Datum und Zeit von MDATE</param>
        protected void SetStatusBar(Icon pStatusIcon, string pMessage, int pCUser, string pCDate, int pMUser, string pMDate)
        {
            // This and the other SetStatusBar overloads, and ClearStatusBar, all pass straight to
            // statusBarIG, the bar docked at the bottom by InitializeComponent.
            this.statusBarIG.SetStatusBar(pStatusIcon, pMessage, pCUser, pCDate, pMUser, pMDate);
        }
        /// <summary>
        /// Setzt eine Info in die Statusleiste.
        /// </summary>
        /// <param name="pStatusIcon">PictureBox.Image</param>
        /// <param name="pMessage">Text der nach dem PictureBox angezeigt wird.</param>
        protected void SetStatusBar(Icon pStatusIcon, string pMessage)
        {
            this.statusBarIG.SetStatusBar(pStatusIcon, pMessage);
        }

        /// <summary>
        /// Setzt eine Info in die Statusleiste.
        /// </summary>
        /// <param name="pMessage">Text der nach dem PictureBox angezeigt wird.</param>
        protected void SetStatusBar(string pMessage)
        {
            this.statusBarIG.SetStatusBar(pMessage);
        }
        /// <summary>
        /// Löscht die Info der Statusleiste.
        /// </summary>
        protected void ClearStatusBar()
        {
            this.statusBarIG.ClearStatusBar();
        }

        /// <summary>
        /// Setzt die Textanzeigen der Standard Buttons 
        /// wie OK, Abbrechen, Weiterleiten, Drucken.
        /// Text, Shortkey, Tooltip und das Icon.
        /// </summary>
        protected void SetButtonInfo()
        {
            // Same as SetButtonInfo(true), so the button icons are set as well.
            SetButtonInfo(true);
        }
        /// <summary>
        /// Setzt die Textanzeigen der Standard Buttons 
        /// wie OK, Abbrechen, Weiterleiten, Drucken.
        /// Text, Shortkey, Tooltip und das Icon.
        /// </summary>
        /// <param name="pSetIcons">Setzt auch die Icons der Buttons</param>
        protected void SetButtonInfo(bool pSetIcons)
        {
            Services.DataInterface di = this.PDataInterface;
            //Falls nichts vorhanden ist wird aus der die Processtyp 
            switch (this.PDataInterface.PUseCaseArt)
            {
                // The OK text depends on the use case: Delete gives the delete text, Select gives
                // the take text, any other type gives the save text. SetButtonOKInfo falls back to
                // IC_SC_Ok if the chosen resource is empty.
                case Services.ProcessTyp.Delete:
                    SetButtonOKInfo(Ch.QuaroRa.ResourceManagerIG.GetString("IC_SC_Delete"));
                    break;
                case Services.ProcessTyp.Select:
                    SetButtonOKInfo(Ch.QuaroRa.ResourceManagerIG.GetString("IC_Take"));
                    break;
                default:
                    SetButtonOKInfo(Ch.QuaroRa.ResourceManagerIG.GetString("IC_SC_Save"));
                    break;
            }
            this.btnCancel.Text = Ch.QuaroRa.ResourceManagerIG.GetString("IC_SC_Abbrechen");
            this.btnDelegate.Text = Ch.QuaroRa.ResourceManagerIG.GetString("IC_SC_Weiterleiten");
            this.btnPrint.Text = Ch.QuaroRa.ResourceManagerIG.GetString("IC_SC_Drucken");
            if (pSetIcons)
            {
                // Only the Delete use case gets the delete icon on OK. Every other use case gets
                // the OK icon.
                if (this.PDataInterface.PUseCaseArt == Services.ProcessTyp.Delete)
                {
                    this.btnOK.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Loeschen1);
                }
                else
                {
                    this.btnOK.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Ok);
                }
                this.btnCancel.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Abbruch);
                this.btnDelegate.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Weiterleiten_Cust);
                this.btnPrint.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Drucker);
                this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
                this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
                this.btnDelegate.ImageAlign = ContentAlignment.MiddleLeft;
                this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            }
            // Delegate and Print are hidden on every call. A subclass that needs them must show
            // them after SetButtonInfo, and also after ShowOKButton(true), which calls it.
            this.btnDelegate.Hide();
            this.btnPrint.Hide();

        }

        /// <summary>
        /// Set the Text for the OK Button.
        /// </summary>
        /// <param name="pLabel">Button Text</param>
        protected void SetButtonOKInfo(string pLabel)
        {
            // A null label keeps the current text. Example: null with "OK" already set keeps "OK".
            // Null with an empty text, or a non-null empty label, falls back to IC_SC_Ok.
            if (pLabel != null)
            {
                this.btnOK.Text = pLabel;
            }
            if (!(QuaroRa.StringHandler.IsFilled(this.btnOK.Text)))
            {
                this.btnOK.Text = Ch.QuaroRa.ResourceManagerIG.GetString("IC_SC_Ok");
            }
        }

        /// <summary>
        /// Setzt den OK Button anhand des ProcessTyps.
        /// Die Texte werden übers UseCaseObject aus der 
        /// XML Datei des Usecase geholt.
        /// </summary>
        /// <param name="pProcessTyp"></param>
        protected void SetButtonOKInfo(Services.ProcessTyp pProcessTyp)
        {
            // Takes the text configured for the process type. GetProcessTypBtnText already falls
            // back to IC_SC_Ok.
            SetButtonOKInfo(GetProcessTypBtnText(pProcessTyp));
        }


        /// <summary>
        /// Setzt die Formtitel im Objekt 
        /// TitlePanel=TitlePanelIG mit Text und Icon in Exe,UseCase sowie den eigenen 
        /// und eigene.
        /// </summary>
        /// <param name="pSetApplIcon">von ApplikationMenu im ApplMenu</param>
        /// <param name="pSetUseCaseText">von DAUseCase.PText im ProcessTypMenu.Menütext</param>
        /// <param name="pSetUseCaseIcon">von UseCase</param>
        protected void SetFormInfo(bool pSetApplIcon, bool pSetUseCaseText, bool pSetUseCaseIcon)
        {
            // With pSetApplIcon the icon is first looked up by index. If that index is negative,
            // the lookup still runs but its result is replaced by PApplicationMenu.PIcon. Without
            // the flag the form icon is cleared.
            if (pSetApplIcon)
            { this.Icon = Ch.Norrolix.Services.ISServices.GetIconForIndex(this.PDataInterface.PApplicationMenu.PIconIndex); }
            else
            {
                this.Icon = null;
            }
            if (pSetApplIcon && this.PDataInterface.PApplicationMenu.PIconIndex < 0)
            {
                this.Icon = this.PDataInterface.PApplicationMenu.PIcon;
            }

            // The process-type text goes through StringHandler.GetString with FirstLower only when
            // the use-case text is filled. The window text becomes the use-case text, a space and
            // that result, trimmed. The title panel always gets the unmodified process-type text.
            if (pSetUseCaseText)
            {
                string lProcessTypText = this.PDataInterface.PUseCaseProcessTypMenu.PMenuText;
                string lUseCaseText = this.PDataInterface.PUseCaseMenu.PMenuText;
                if (QuaroRa.StringHandler.IsFilled(lUseCaseText))
                {
                    lProcessTypText = QuaroRa.StringHandler.GetString(lProcessTypText, QuaroRa.StringStyle.FirstLower);
                }
                lUseCaseText = lUseCaseText + " " + lProcessTypText;
                if (QuaroRa.StringHandler.IsFilled(lUseCaseText))
                {
                    this.Text = lUseCaseText.Trim();
                }
                this.PTitlePanel.PFormTitle = this.PDataInterface.PUseCaseProcessTypMenu.PMenuText;

            }
            else
            {
                this.PTitlePanel.PFormTitle = "";
            }
            // The title image comes from the process-type menu's icon index, not from the
            // application menu.
            if (pSetUseCaseIcon)
            {
                this.PTitlePanel.PFormTitleImage = Ch.Norrolix.Services.ISServices.GetImageForIndex(this.PDataInterface.PUseCaseProcessTypMenu.PIconIndex);
            }
            else
            {

                this.PTitlePanel.PFormTitleImage = null;
            }

        }

        /// <summary>
        /// Der OK-Button wird je nachdem angezeigt oder nicht.
        /// </summary>
        /// <param name="pShow"></param>
        protected void ShowOKButton(bool pShow)
        {
            // Showing the button also calls SetButtonInfo, which resets every button text and icon
            // and hides Delegate and Print.
            if (pShow)
            {
                this.SetButtonInfo();
                this.btnOK.Visible = true;
            }
            else
            {
                this.btnOK.Visible = false;
            }
        }

        /// <summary>
        /// Zeigt den BindingNavigator an
        /// </summary>
        protected void ShowBindingNavigation()
        {
            // The navigator is added only when it is not suppressed, not already on the toolbar,
            // and the bound object count is at least POnLoadInfo.PBindingNavMinCount. Example: a
            // minimum of 2 with 1 object adds nothing. The items go onto the toolbar in the order
            // separator, first, previous, position text, next, last.
            if (!this.alwaysHideNavigation
                && !this.bindingNavSet
                && this.GetBindingObjectCount() >= (this.POnLoadInfo.PBindingNavMinCount)
                )
            {
                ToolStripSeparator sep1 = new ToolStripSeparator();
                this.PToolBar.Items.Add(sep1);
                bindingControls.Add(sep1);
                this.navFirst = new ToolStripButtonIG();
                this.navPrev = new ToolStripButtonIG();
                this.navNext = new ToolStripButtonIG();
                this.navLast = new ToolStripButtonIG();

                this.navFirst.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Pfeil1LinksEnde);
                this.navFirst.Visible = true;
                this.navFirst.Text = "";
                this.navFirst.Click += new EventHandler(navFirst_Click);
                this.PToolBar.Items.Add(navFirst);
                bindingControls.Add(navFirst);

                this.navPrev.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Pfeil1Links);
                this.navPrev.Text = "";
                this.navPrev.Visible = true;
                this.navPrev.Click += new EventHandler(navPrev_Click);
                this.PToolBar.Items.Add(navPrev);
                bindingControls.Add(navPrev);

                // The position button is created after navFirst to navLast already exist, because
                // SetBindingNavTxtText sets their Enabled state and needs all four.
                bindingNavTxtBtn = new ToolStripButtonIG();
                bindingNavTxtBtn.Click +=new EventHandler(bindingNavTxtBtn_Click);
                SetBindingNavTxtText();
                this.bindingNavTxtBtn.Visible = true;
                
                this.PToolBar.Items.Add(bindingNavTxtBtn);
                bindingControls.Add(bindingNavTxtBtn);

                this.navNext.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Pfeil1Rechts);
                this.navNext.Visible = true;
                this.navNext.Text = "";
                this.navNext.Click += new EventHandler(navNext_Click);
                this.PToolBar.Items.Add(this.navNext);
                bindingControls.Add(navNext);

                this.navLast.Image = Services.ISServices.GetImageForIconTyp(QuaroRa.IconTyp.Pfeil1RechtsEnde);
                this.navLast.Text = "";
                this.navLast.Visible = true;
                this.navLast.Click += new EventHandler(navLast_Click);
                this.PToolBar.Items.Add(this.navLast);
                bindingControls.Add(navLast);

                this.PToolBar.ShowToolBarIG();
                // Marks the navigator as built, so later calls from Load, OnLoad or a position
                // change add nothing more.
                this.bindingNavSet = true;
                //Nach Löschen der Buttons wird die Position neu gesetzt
                this.BindingPositionChanged -= new FormIG.BindingPositionChangedEventHandler(FormIGStepBase_BindingPositionChanged);
                // Removing the handler before adding it keeps exactly one subscription, however
                // often the navigator is rebuilt.
                this.BindingPositionChanged += new FormIG.BindingPositionChangedEventHandler(FormIGStepBase_BindingPositionChanged);
            }
        }
        /// <summary>
        /// Versteckt den BindingNavigator und löscht die Eventhandler und Controls.
        /// </summary>
        protected void HideBindingNavigation()
        {
            // Each navigator item still on the toolbar has all five click handlers removed.
            // Removing a handler that was never attached does nothing. The item is then disposed.
            foreach (ToolStripItem lControl in this.bindingControls)
            {
                //Nur löschen wenn es schon da ist 
                if (this.PToolBar.Items.Contains(lControl)) { 
                    lControl.Click -= this.bindingNavTxtBtn_Click;
                    lControl.Click -= this.navFirst_Click;
                    lControl.Click -= this.navLast_Click;
                    lControl.Click -= this.navNext_Click;
                    lControl.Click -= this.navPrev_Click;
                    lControl.Dispose();
                }
                // Checked again after Dispose, so an item still listed at this point is removed
                // from the toolbar explicitly.
                if (this.PToolBar.Items.Contains(lControl)) { this.PToolBar.Items.Remove(lControl); }
            }
            this.bindingControls.Clear();
            // The BindingPositionChanged subscription stays in place. The next position change
            // therefore runs ShowBindingNavigation and rebuilds the navigator unless
            // PAlwaysHideNavigation is set or the count is below the minimum.
            this.bindingNavSet = false;
        }
        /// <summary>
        /// Property für privates Feld alwaysHideNavigation
        /// </summary>
        protected bool PAlwaysHideNavigation
        {
            get { return alwaysHideNavigation; }
            set { alwaysHideNavigation = value; }
        }

        /// <summary>
        /// Setzt den Datenbankstand im BindingToolbar neu.
        /// </summary>
        protected void RefreshBindingNavTxtText()
        {
            // Builds the navigator if it is missing and allowed, then updates the position text
            // and the arrow states.
            ShowBindingNavigation();
            SetBindingNavTxtText();
        }
        /// <summary>
        /// The position shown is 1-based. Example: position 0 of 5 shows "1 &lt;IC_From&gt; 5" with
        /// First and Prev disabled and Next and Last enabled. Position 4 of 5 disables Next and
        /// Last. With a single object the text button and all four arrows are disabled.
        /// </summary>
        private void SetBindingNavTxtText()
        {
            if (bindingNavTxtBtn != null)
            {

                string fromTxt = " " + Ch.QuaroRa.ResourceManagerIG.GetString("IC_From") + " ";
                bindingNavTxtBtn.Text = (GetBindingPosition() + 1).ToString() + fromTxt + GetBindingObjectCount().ToString();
                bindingNavTxtBtn.Enabled = false;
                if (this.GetBindingObjectCount() > 1) { bindingNavTxtBtn.Enabled = true; }
                this.navFirst.Enabled = true;
                this.navPrev.Enabled = true;
                this.navNext.Enabled = true;
                this.navLast.Enabled = true;
                if (!(this.GetBindingPosition() > 0))
                {
                    this.navFirst.Enabled = false;
                    this.navPrev.Enabled = false;
                }
                if (!(this.GetBindingPosition() < this.GetBindingObjectCount() - 1))
                {
                    this.navNext.Enabled = false;
                    this.navLast.Enabled = false;
                }
            }
        }



        /// <summary>
        /// Each of the four arrow handlers logs the click and passes it to the matching
        /// MoveBindingSource method of FormIG with true.
        /// </summary>
        private void navLast_Click(object sender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: navLast_Click", QuaroRa.LoggerIG.Priority.DEBUG);
            this.MoveBindingSourceLast(true);
        }

        private void navPrev_Click(object sender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: navPrev_Click", QuaroRa.LoggerIG.Priority.DEBUG);
            this.MoveBindingSourcePrev(true);
        }

        private void navFirst_Click(object sender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: navFirst_Click", QuaroRa.LoggerIG.Priority.DEBUG);
            this.MoveBindingSourceFirst(true);
        }

        private void navNext_Click(object sender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: navNext_Click", QuaroRa.LoggerIG.Priority.DEBUG);
            this.MoveBindingSourceNext(true);
        }



        /// <summary>
        /// Every position change refreshes the text and the arrow states. It may also rebuild a
        /// navigator removed by HideBindingNavigation.
        /// </summary>
        private void FormIGStepBase_BindingPositionChanged(object pSender, int pOldPosition, int pNewPosition)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: FormIGStepBase_BindingPositionChanged", QuaroRa.LoggerIG.Priority.DEBUG);
            //Nach Löschen der Buttons wird die Position neu gesetzt
            this.RefreshBindingNavTxtText();
        }
        /// <summary>
        /// The button text configured for the process type, or IC_SC_Ok if that text is empty.
        /// </summary>
        string GetProcessTypBtnText(Services.ProcessTyp pProcessTyp)
        {
            QuaroRa.ProcessTypIG lProcessTypIG = Services.ISServices.GetProcessTyp(pProcessTyp);
            string lReturn = lProcessTypIG.PBtnText;
            if (!(QuaroRa.StringHandler.IsFilled(lReturn)))
            {
                lReturn = Ch.QuaroRa.ResourceManagerIG.GetString("IC_SC_Ok");
            }
            return lReturn;
        }
        /// <summary>
        /// Linear search of all process types for the first with a matching PTypNr. Returns its
        /// PBtnIconID, or -1 when none matches.
        /// </summary>
        int GetProcessTypBtnIcon(int pProcessTyp)
        {
            int lReturn = -1;
            foreach (QuaroRa.ProcessTypIG lProcessTypIG in Services.ISServices.GetProcessTypen())
            {
                if (lProcessTypIG.PTypNr == pProcessTyp)
                {
                    lReturn = lProcessTypIG.PBtnIconID;
                    break;
                }
            }
            return lReturn;
        }


        private void btnOK_VisibleChanged(object sender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: btnOK_VisibleChanged", QuaroRa.LoggerIG.Priority.DEBUG);
        }

        /// <summary>
        /// Load is raised from base.OnLoad, after OnLoad has already called ShowBindingNavigation
        /// and LoadData. This second call therefore sees the count after loading, and it does
        /// nothing if the navigator was already built.
        /// </summary>
        private void FormIGStepBase_Load(object sender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: FormIGStepBase_Load", QuaroRa.LoggerIG.Priority.DEBUG);
            this.PAskSaveOnClosing = true;
            this.ShowBindingNavigation();
        }

        #region Laden


        public override void LoadDataInBase()
        {
            try
            {
                // The base class loads the data first. The read-only state for Show and Delete is
                // set afterwards, so it applies to the loaded controls.
                base.LoadDataInBase();
                //Erzwingt readonly auf der Form für die Typen Show und Löschen
                if (this.PDataInterface != null && (
                    this.PDataInterface.PUseCaseArt == Ch.Norrolix.Services.ProcessTyp.Show
                    || this.PDataInterface.PUseCaseArt == Ch.Norrolix.Services.ProcessTyp.Delete))
                {
                    //Soll der ReadOnly Status gesetzt werden.
                    this.SetReadOnly(this, true, this.btnOK, this.btnCancel, this.PToolBar);
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged at debug level and swallowed, so a failed load does
                // not stop the form.
                Ch.QuaroRa.LoggerIG.DebugEx(this, ex, QuaroRa.LoggerIG.Priority.DEBUG);
            }
        }


        /// <summary>
        /// Order matters here. The navigator check and handler subscriptions come first, then the
        /// SetRealposition event, then IStepForm.LoadData, and base.OnLoad last, so Load handlers
        /// run with the data already loaded. Dispose removes the same subscriptions.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: OnLoad", QuaroRa.LoggerIG.Priority.DEBUG);
            this.ShowBindingNavigation();
            this.BindingPositionCheckDirty += DoBindingPositionCheckDirty;
            this.btnPrint.Click += BtnPrintClicked;
            this.btnVoid1.Click += BtnVoid1Clicked;
            this.btnVoid2.Click += BtnVoid2Clicked;
            this.PToolBar.PBtnPrint.ClickWithValiation += ToolBarBtnPrintClicked;
            this.PToolBar.PBtnVoid1.ClickWithValiation += ToolBarBtnVoid1Clicked;
            this.PToolBar.PBtnVoid2.ClickWithValiation += ToolBarBtnVoid2Clicked;
            this.PToolBar.PBtnVoid3.ClickWithValiation += ToolBarBtnVoid3Clicked;

            if (this.SetRealposition != null)
            {
                this.SetRealposition(this, EventArgs.Empty);
            }

            if (this is Services.IStepForm)
            {
                ((Services.IStepForm)this).LoadData();
            }
            base.OnLoad(e);
        }

        #endregion //Laden
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                // Only a close that happens inside btnOK_Click (okClicked set) with pending
                // messages is stopped. The messages are shown and base.OnFormClosing is skipped,
                // so FormClosing handlers are not raised for that attempt.
                if (okClicked && this.PMessageProvider.PHasMessages)
                {
                    this.PMessageProvider.Show();
                    e.Cancel = true;
                    return;
                }
            }
            finally
            {
                //verhindert dass die Messages nicht mehr angezeigt werden.
                okClicked = false;
            }

            base.OnFormClosing(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // Repeats the read-only setting for Show and Delete after the Shown handlers of the
            // base class have run.
            base.OnShown(e);
            if (this.PDataInterface != null && (
                this.PDataInterface.PUseCaseArt == Ch.Norrolix.Services.ProcessTyp.Show
                || this.PDataInterface.PUseCaseArt == Ch.Norrolix.Services.ProcessTyp.Delete))
            {
                //Soll der ReadOnly Status gesetzt werden.

                this.SetReadOnly(this, true, this.btnOK, this.btnCancel, this.PToolBar);
            }
        }
        /// <summary>
        /// Handle bindingNavTxtBtn click
        /// </summary>
        /// <remarks>Show a new FormIG as a popup menu that allows the connected bindingSource
        /// position to be changed.</remarks>
        private void bindingNavTxtBtn_Click(object sender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: bindingNavTxtBtn_Click", QuaroRa.LoggerIG.Priority.DEBUG);
            // Opens a small modal "go to" window at the cursor. It holds a numeric field preset to
            // the current 1-based position (at least 1), plus two 1x1 buttons that exist only as
            // AcceptButton and CancelButton, so Enter confirms and Escape cancels.
            FormIG lForm = new FormIG();
            lForm.Size = new System.Drawing.Size(30, 50);
            lForm.MaximumSize = lForm.Size;
            lForm.MinimumSize = lForm.Size;
            lForm.MaximizeBox = false;
            lForm.MinimizeBox = false;
            lForm.ControlBox = false;
            lForm.ShowInTaskbar = false;
            lForm.BackColor = this.BackColor;
            Point lPoint = new Point(Cursor.Position.X - 10, Cursor.Position.Y + 10);
            lForm.Location = lPoint;
            lForm.StartPosition = FormStartPosition.Manual;
            lForm.Text = Ch.QuaroRa.ResourceManagerIG.GetString("IC_Goto");
            NumericEditIG lEdit = new NumericEditIG();
            lEdit.FormatMask = NumericEditFormatMask.General;
            lEdit.FormatString = "0";
            lEdit.Value = Math.Max(this.GetBindingPosition() + 1, 1);
            ButtonIG lOK = new ButtonIG();
            lOK.Size = new System.Drawing.Size(1, 1);
            lOK.DialogResult = DialogResult.OK;
            ButtonIG lCan = new ButtonIG();
            lCan.Size = new System.Drawing.Size(1, 1);
            lCan.DialogResult = DialogResult.Cancel;
            lForm.AcceptButton = lOK;
            lForm.CancelButton = lCan;
            lForm.Controls.Add(lEdit);
            lForm.Controls.Add(lOK);
            lForm.Controls.Add(lCan);
            if (lForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The number entered is turned into a clamped 0-based index. Example with 5
                    // objects: 9 gives 8, then min(8, 4) = 4, the last record. 0 gives -1, then 0,
                    // the first record. An exception while converting or moving is ignored and the
                    // position stays as it was.
                    int lSetBindingSourcePosition = System.Convert.ToInt32(lEdit.Value) - 1;
                    lSetBindingSourcePosition = Math.Min(lSetBindingSourcePosition, GetBindingObjectCount() - 1);
                    lSetBindingSourcePosition = Math.Max(lSetBindingSourcePosition, 0);
                    this.MoveBindingSourcePosition(lSetBindingSourcePosition, true);

                }
                catch { }
            }
            // Disposed here because a form shown with ShowDialog is not disposed when it closes.
            lForm.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // okClicked stays set while BtnOkClicked runs, so a Close call made inside it meets
            // the message check in OnFormClosing. btnOK has no DialogResult, so for a form without
            // IStepOk the click does nothing.
            okClicked = true;
            try
            {
                if (this is Ch.Norrolix.Services.IStepOk)
                {
                    ((Ch.Norrolix.Services.IStepOk)this).BtnOkClicked();
                    // Messages raised by the OK step are shown even when the form stays open.
                    if (PMessageProvider.PHasMessages) { this.PMessageProvider.Show(); }
                }
            }
            finally
            {
                okClicked = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this is Ch.Norrolix.Services.IStepCancel)
                {
                    // Old messages are cleared and pending edits are ended before the dirty check,
                    // so the check sees the current values.
                    this.PMessageProvider.ClearAll();
                    this.EndCurrentEdit();
                    if (this is Ch.Norrolix.Services.IStepBindNav || this is Ch.Norrolix.Services.IStepIsDirty)
                    {
                        // The form counts as dirty if either IStepBindNav or IStepIsDirty reports
                        // changes. Answering No to the reject question stops the cancel and leaves
                        // both the data and the form as they are.
                        if (((this is Ch.Norrolix.Services.IStepBindNav) && ((Ch.Norrolix.Services.IStepBindNav)this).IsDirty()) || ((this is Ch.Norrolix.Services.IStepIsDirty)&&((Ch.Norrolix.Services.IStepIsDirty)this).IsDirty()))
                        {
                            string lMessage = Ch.QuaroRa.ResourceManagerIG.GetString("IC_AskRejectChanges");
                            string lTitle = Ch.QuaroRa.ResourceManagerIG.GetString("IC_Reject") + "?";
                            DialogResult lDialogResult = MessageBox.Show(this, lMessage, lTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (lDialogResult == DialogResult.No)
                            {
                                return;
                            }

                        }
                    }
                    // A false result means the cancel was refused; the messages collected by the
                    // step are shown. As in FormIG_FormClosing the flag is cleared while the cancel
                    // closes the form, which would otherwise ask the question a second time, and
                    // restored if the cancel is refused.
                    bool lAskSaveOnClosing = this.PAskSaveOnClosing;
                    this.PAskSaveOnClosing = false;
                    this.isCancelling = true;
                    if (!((Ch.Norrolix.Services.IStepCancel)this).BtnCancelClicked())
                    {
                        this.PAskSaveOnClosing = lAskSaveOnClosing;
                        this.PMessageProvider.Show();
                    }
                    this.isCancelling = false;
                }
                // Closes a dialog as the button's DialogResult did, unless BtnCancelClicked closed it.
                if (this.DialogResult == DialogResult.None)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, true, ex);
            }
        }


        #region Bindingnavigatiobn performCheck
        /// <summary>
        /// Decides whether a binding position change may go ahead. The result is true when the form
        /// is not an IStepBindNav, when nothing is dirty, after a successful save (Yes) or after
        /// changes are rejected (No). It is false when the save fails (its messages are shown),
        /// when the user chooses Cancel, or when any exception occurs. A sender that is not a
        /// FormIGStepBase fails the cast and so returns false.
        /// </summary>
        bool DoBindingPositionCheckDirty(object pSender)
        {
            try
            {
                FormIGStepBase lFormIGStepBase = (Ch.Norrolix.Windows.Forms.FormIGStepBase)pSender;
                if (!(lFormIGStepBase == null) && lFormIGStepBase is Ch.Norrolix.Services.IStepBindNav)
                {
                    lFormIGStepBase.PMessageProvider.ClearAll();
                    if (((Ch.Norrolix.Services.IStepBindNav)lFormIGStepBase).IsDirty())
                    {
                        string lMessage = Ch.QuaroRa.ResourceManagerIG.GetString("IC_AskSave");
                        string lTitle = Ch.QuaroRa.ResourceManagerIG.GetString("IC_Save") + "?";
                        DialogResult lDialogResult = MessageBox.Show(lFormIGStepBase, lMessage, lTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (lDialogResult == DialogResult.Yes)
                        {
                            if (!((Ch.Norrolix.Services.IStepBindNav)lFormIGStepBase).Save())
                            {
                                lFormIGStepBase.PMessageProvider.Show();
                                return false;
                            }
                            return true;
                        }
                        else if (lDialogResult == DialogResult.No)
                        {
                            //keine änderungen
                            ((Ch.Norrolix.Services.IStepBindNav)lFormIGStepBase).RejectChanges();
                            return true;
                        }
                        else if (lDialogResult == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, true, ex);
                return false;
            }
            return true;
        }

        #endregion //Bindingnavigatiobn performCheck
        #region PrintButton handling

        private void BtnPrintClicked(object pSender, EventArgs pArgs)
        {
            try
            {
                // The target form is found from the clicked button's FindForm rather than from
                // this.
                ButtonIG lButtonIG = (ButtonIG)pSender;
                DoCallPrint((FormIGStepBase)lButtonIG.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        private void ToolBarBtnPrintClicked(object pSender, EventArgs pArgs)
        {
            try
            {
                ToolStripButton lToolStripButton = ((ToolStripButton)pSender);
                // Toolbar buttons have no FindForm of their own, so the form is found through the
                // owning ToolStrip.
                DoCallPrint((FormIGStepBase)lToolStripButton.Owner.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        /// <summary>
        /// A form that implements IStepPrint has its messages cleared and BtnPrintClicked called,
        /// and a false result shows the messages. Any other form gets its toolbar print button
        /// disabled instead.
        /// </summary>
        private void DoCallPrint(FormIGStepBase pForm)
        {
            try
            {
                if (!(pForm == null) && pForm is Ch.Norrolix.Services.IStepPrint)
                {
                    pForm.PMessageProvider.ClearAll();
                    if (pForm is Ch.Norrolix.Services.IStepPrint)
                    {
                        if (!((Ch.Norrolix.Services.IStepPrint)pForm).BtnPrintClicked())
                        {
                            pForm.PMessageProvider.Show();
                        }
                    }
                }
                else
                {
                    pForm.PToolBar.PBtnPrint.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, true, ex);
            }

        }


        #endregion //PrintButton handling handling
        #region Void1Clicked handling

        private void BtnVoid1Clicked(object pSender, EventArgs pArgs)
        {
            try
            {
                ButtonIG lButtonIG = (ButtonIG)pSender;
                // Same pattern as printing: find the host form, then run the void-1 step on it.
                DoCallVoid1((FormIGStepBase)lButtonIG.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }

        }

        private void ToolBarBtnVoid1Clicked(object pSender, EventArgs pArgs)
        {
            try
            {
                ToolStripButton lToolStripButton = ((ToolStripButton)pSender);
                DoCallVoid1((FormIGStepBase)lToolStripButton.Owner.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        /// <summary>
        /// A null form is skipped. A form that is not an IStepVoid1 only has its messages cleared.
        /// A false result from BtnVoid1Clicked shows the step's messages.
        /// </summary>
        private void DoCallVoid1(FormIGStepBase pForm)
        {
            try
            {
                if (!(pForm == null))
                {
                    pForm.PMessageProvider.ClearAll();
                    if (pForm is Ch.Norrolix.Services.IStepVoid1)
                    {
                        if (!((Ch.Norrolix.Services.IStepVoid1)pForm).BtnVoid1Clicked())
                        {
                            pForm.PMessageProvider.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, true, ex);
            }
        }



        #endregion //Void1Clicked handling
        #region Void2Clicked handling

        private void BtnVoid2Clicked(object pSender, EventArgs pArgs)
        {
            try
            {
                ButtonIG lButtonIG = (ButtonIG)pSender;
                DoCallVoid2((FormIGStepBase)lButtonIG.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        private void ToolBarBtnVoid2Clicked(object pSender, EventArgs pArgs)
        {
            try
            {
                ToolStripButton lToolStripButton = ((ToolStripButton)pSender);
                DoCallVoid2((FormIGStepBase)lToolStripButton.Owner.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        /// <summary>
        /// Same flow as DoCallVoid1, for IStepVoid2.
        /// </summary>
        private void DoCallVoid2(FormIGStepBase pForm)
        {
            try
            {
                pForm.PMessageProvider.ClearAll();
                if (pForm is Ch.Norrolix.Services.IStepVoid2)
                {
                    if (!((Ch.Norrolix.Services.IStepVoid2)pForm).BtnVoid2Clicked())
                    {
                        pForm.PMessageProvider.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, true, ex);
            }
        }



        #endregion //Void2Clicked handling
        #region Void3Clicked handling

        private void BtnVoid3Clicked(object pSender, EventArgs pArgs)
        {
            try
            {
                ButtonIG lButtonIG = (ButtonIG)pSender;
                DoCallVoid3((FormIGStepBase)lButtonIG.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        private void ToolBarBtnVoid3Clicked(object pSender, EventArgs pArgs)
        {
            try
            {
                ToolStripButton lToolStripButton = ((ToolStripButton)pSender);
                DoCallVoid3((FormIGStepBase)lToolStripButton.Owner.FindForm());

            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
        }

        /// <summary>
        /// Same flow as DoCallVoid1, for IStepVoid3.
        /// </summary>
        private void DoCallVoid3(FormIGStepBase pForm)
        {
            try
            {
                if (!(pForm == null))
                {
                    pForm.PMessageProvider.ClearAll();
                    if (pForm is Ch.Norrolix.Services.IStepVoid3)
                    {
                        if (!((Ch.Norrolix.Services.IStepVoid3)pForm).BtnVoid3Clicked())
                        {
                            pForm.PMessageProvider.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, true, ex);
            }
        }



        #endregion //Void3Clicked handling

        /// <summary>
        /// Explicit interface member. Inside it, this.FindForm() resolves to Control.FindForm and
        /// not to this method, so there is no recursion.
        /// </summary>
        System.Windows.Forms.Form Ch.Norrolix.Services.IHasForm.FindForm()
        {
            return this.FindForm();
        }


        #endregion //Instanzmethoden
    }
}
