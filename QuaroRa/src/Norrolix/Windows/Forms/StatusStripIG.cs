/*
 * Provides a status strip with a progress bar, a status image, a message label and four labels for
 * creator, creation time, last modifier and modification time. Progress calls go through a lazily
 * created ProgressBarIG that is handed the strip's progress item and message label. The
 * SetStatusStrip overloads funnel into the string overload: user IDs are first turned into logins,
 * and UserInfo and DateTime values into text. In the string overload, a null argument leaves its
 * label unchanged, while an empty string blanks it. The convenience methods rely on this: passing
 * -1 for a user ID resolves to an empty login and so clears that label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

using Ch.Norrolix.Windows.Common;
using System.ComponentModel;

namespace Ch.Norrolix.Windows.Forms
{
    public class StatusStripIG : StatusStrip
    {
        /// <summary>
        /// Created on first access to PProgressBarIG and disposed in Dispose.
        /// </summary>
        private ProgressBarIG progBar;
        /// <summary>
        /// Hidden after construction, shown by PerformStep and hidden again by EndPerformStep.
        /// </summary>
        private ToolStripProgressBar tssProgress;
        private ToolStripStatusLabel tsslblMsg;
        private ToolStripStatusLabel tsslblCUser;
        private ToolStripStatusLabel tsslblCDate;
        private ToolStripStatusLabel tsslblMUser;
        private ToolStripStatusLabel tsslblMDate;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripStatusLabel tsslblImage;

        public StatusStripIG()
            : base()
        {
            // Must run first, because it creates tssProgress before that item is hidden.
            InitializeComponent();

            // Default ausblenden
            tssProgress.Visible = false;
        }

        #region Properties

        /// <summary>
        /// Hidden from the designer and never serialized. The first read creates the bar and passes
        /// it the progress item and message label through Redirect.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProgressBarIG PProgressBarIG
        {
            get
            {
                if (progBar == null)
                {
                    progBar = new Ch.Norrolix.Windows.Common.ProgressBarIG();
                    progBar.Redirect(tssProgress, tsslblMsg);
                }
                return progBar;
            }//get
        }//PProgressBarIG

        #endregion Properties


        #region Methoden


        /// <summary>
        /// Fortschrittsanzeige aktualisieren
        /// </summary>
        /// <param name="pText"></param>
        public void PerformStep(string pText)
        {
            // The bar is made visible on every step, so a step without a prior InitProgressBar
            // still shows it.
            tssProgress.Visible = true;
            PProgressBarIG.PerformStep(pText);
        }//PerformStep


        /// <summary>
        /// Progress-Balken initialisieren
        /// </summary>
        /// <param name="pMaximum">Anzahl Schritte</param>
        public void InitProgressBar(int pMaximum)
        {
            // Step-size calculation is on by default.
            InitProgressBar(pMaximum, true);
        }//InitProgressBar

        /// <summary>
        /// EndPerformStep der Progzess-Bar um Zyklus abzuschliessen
        /// </summary>
        public void EndPerformStep()
        {
            // Accessing the property here creates the bar if no step has run yet. The bar is then
            // reset to Blocks style, Maximum 1 and Value 0, hidden, and the cursor is restored.
            if (PProgressBarIG != null)
            {
                PProgressBarIG.PStyle = ProgressBarStyle.Blocks;
                PProgressBarIG.PProgressBar.Maximum = 1;
                PProgressBarIG.PValue = 0;

                tssProgress.Visible = false;
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }//if
        }//EndPerformStep


        /// <summary>
        /// Progress-Balken initialisieren
        /// </summary>
        /// <param name="pMaximum">Anzahl Schritte</param>
        /// <param name="pCalculate">Schrittweite errechnen? (nachdem mehr als 100 pMaximum)</param>
        public void InitProgressBar(int pMaximum, bool pCalculate)
        {
            // A negative maximum selects an endless marquee with a fixed maximum of 99999 and no
            // step count in the text. Zero or more gives a determinate bar; for example, 250 steps
            // sets a maximum of 250, appends the count and passes pCalculate on.
            if (pMaximum < 0)
            {
                PProgressBarIG.Init("", 99999, 0, 1, true, false, false, false);
                PProgressBarIG.PStyle = ProgressBarStyle.Marquee;
                PProgressBarIG.PAppendCount = false; // Endlos-Marquee

            }
            else
            {
                PProgressBarIG.Init("", pMaximum, 0, 1, true, false, false, pCalculate);
                PProgressBarIG.PAppendCount = true; // TextProgressbar komplett Anzeigen?
            }
        }//InitProgressBar


        public void ClearStatusStrip()
        {
            // Empty strings blank every text label, and the null image removes the icon.
            SetStatusStrip(null, "", "", "", "", "");
        }

        public void SetStatusMessage(string pMessage)
        {
            // The string overload assigns the image even when it is null, so the current image is
            // saved here and put back afterwards.
            Image vLastImage = tsslblImage.Image;
            // The -1 IDs resolve to empty logins and the dates are empty strings, so the four info
            // labels are blanked while the message is shown.
            SetStatusStrip(null, pMessage, -1, "", -1, "");
            tsslblImage.Image = vLastImage;
        }


        public void SetStatusMessage(Image pImage, string pMessage)
        {
            SetStatusStrip(pImage, pMessage, -1, "", -1, "");
        }

        public void SetStatusImage(Image pImage)
        {
            SetStatusStrip(pImage, "", -1, "", -1, "");
        }

        /// <summary>
        /// Anzeige im Statusstrip aktualisieren
        /// </summary>
        /// <param name="pImage">Image</param>
        /// <param name="pMessage">Mitteilung.</param>
        /// <param name="pCUserLogin">User-Login des letzten Erstellers.</param>
        /// <param name="pCDate">Zeitpunkt der letzen Erstellung.</param>
        /// <param name="pMUserLogin">User-Login des letzten Aenderers.</param>
        /// <param name="pMDate">Zeitpunkt der letzen Aenderung.</param>
        public void SetStatusStrip(Image pImage, string pMessage, int pCUserLogin, string pCDate, int pMUserLogin, string pMDate)
        {
            // An ID of zero or less, or one that ISServices cannot resolve, leaves the login
            // empty, which clears that label.
            string vCUserLogin = "";
            string vMUserLogin = "";

            if (pCUserLogin > 0)
            {
                UserInfo vUser = ISServices.GetUserInfoTryMiaPartner(pCUserLogin);
                if (vUser != null)
                    vCUserLogin = vUser.PLogin;
            }//if
            if (pMUserLogin > 0)
            {
                UserInfo vUser = ISServices.GetUserInfoTryMiaPartner(pMUserLogin);
                if (vUser != null)
                    vMUserLogin = vUser.PLogin;
            }//if

            SetStatusStrip(pImage, pMessage, vCUserLogin, pCDate, vMUserLogin, pMDate);
        }// SetStatusStrip

        /// <summary>
        /// Anzeige im Statusstrip aktualisieren
        /// </summary>
        /// <param name="pImage">Image</param>
        /// <param name="pMessage">Mitteilung.</param>
        /// <param name="pCUser">User des letzten Erstellers.</param>
        /// <param name="pCDate">Zeitpunkt der letzen Erstellung.</param>
        /// <param name="pMUser">User des letzten Aenderers.</param>
        /// <param name="pMDate">Zeitpunkt der letzen Aenderung.</param>
        public void SetStatusStrip(Image pImage, string pMessage, UserInfo pCUser, DateTime pCDate, UserInfo pMUser, DateTime pMDate)
        {
            try
            {
                // Null means "leave unchanged": a null user, or a date equal to MinValue or
                // MaxValue, keeps the label's previous text. Other dates are written as
                // day.month.year with 24-hour time and seconds.
                string vCUserLogin = null;
                string vMUserLogin = null;
                string vCDate = null;
                string vMDate = null;

                if (pCUser != null)
                    vCUserLogin = pCUser.PLogin;

                if (pMUser != null)
                    vMUserLogin = pMUser.PLogin;

                if (pCDate != DateTime.MaxValue && pCDate != DateTime.MinValue)
                    vCDate = pCDate.ToString("dd.MM.yyyy HH:mm:ss");

                if (pMDate != DateTime.MaxValue && pMDate != DateTime.MinValue)
                    vMDate = pMDate.ToString("dd.MM.yyyy HH:mm:ss");

                SetStatusStrip(pImage, pMessage, vCUserLogin, vCDate, vMUserLogin, vMDate);
            }//try
            catch (Exception ex)
            {
                // Errors are logged twice, first as a message and then as the exception, and are
                // not rethrown.
                LoggerIG.Fatal(this, "Error setting statusbar");
                LoggerIG.FatalEx(this, ex);
            }//catch
        }// SetStatusStrip


        /// <summary>
        /// Anzeige im Statusstrip aktualisieren
        /// </summary>
        /// <param name="pImage">Image</param>
        /// <param name="pMessage">Mitteilung.</param>
        /// <param name="pCUserLogin">User-Login des letzten Erstellers.</param>
        /// <param name="pCDate">Zeitpunkt der letzen Erstellung.</param>
        /// <param name="pMUserLogin">User-Login des letzten Aenderers.</param>
        /// <param name="pMDate">Zeitpunkt der letzen Aenderung.</param>
        public void SetStatusStrip(Image pImage, string pMessage, string pCUserLogin, string pCDate, string pMUserLogin, string pMDate)
        {
            try
            {
                // Always assigned, so a null image removes the current one.
                tsslblImage.Image = pImage;

                if (pMessage != null)
                {
                    // The message goes through RemoveEscapeChar with a space as replacement, and
                    // then double spaces are replaced with single ones before it is displayed.
                    string vMessage = pMessage.RemoveEscapeChar(" ");
                    vMessage = StringHandler.Replace(vMessage, "  ", " ");
                    tsslblMsg.Text = vMessage;
                }
                // From here on, null keeps a label's current text and an empty string clears it.
                if (pCUserLogin != null)
                    tsslblCUser.Text = pCUserLogin;

                if (pCDate != null)
                    tsslblCDate.Text = pCDate;

                if (pMUserLogin != null)
                    tsslblMUser.Text = pMUserLogin;

                if (pMDate != null)
                    tsslblMDate.Text = pMDate;
            }//try
            catch (Exception ex)
            {
                LoggerIG.Fatal(this, "Error setting statusbar");
                LoggerIG.FatalEx(this, ex);
            }//catch
        }// SetStatusStrip

        #endregion Methoden

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components depend on the disposing flag; the progress bar and
            // child items are released on both the disposing and the finalizer paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (progBar != null)
                progBar.Dispose();
            progBar = null;

            // Child items are disposed through ControlHelperIG before base disposal runs.
            ControlHelperIG.DisposeControls(this);

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tssProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tsslblImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblCUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblCDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblMUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblMDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // tssProgress
            // 
            this.tssProgress.Name = "tssProgress";
            this.tssProgress.Size = new System.Drawing.Size(100, 18);
            // 
            // tsslblImage
            // 
            this.tsslblImage.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.tsslblImage.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tsslblImage.Name = "tsslblImage";
            this.tsslblImage.Size = new System.Drawing.Size(14, 19);
            this.tsslblImage.Text = " ";
            this.tsslblImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslblMsg
            // 
            this.tsslblMsg.Name = "tsslblMsg";
            this.tsslblMsg.Size = new System.Drawing.Size(818, 19);
            this.tsslblMsg.Spring = true;
            this.tsslblMsg.Text = "    ";
            this.tsslblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslblCUser
            // 
            this.tsslblCUser.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)));
            this.tsslblCUser.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.tsslblCUser.Name = "tsslblCUser";
            this.tsslblCUser.Size = new System.Drawing.Size(14, 19);
            this.tsslblCUser.Text = " ";
            this.tsslblCUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslblCDate
            // 
            this.tsslblCDate.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)));
            this.tsslblCDate.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.tsslblCDate.Name = "tsslblCDate";
            this.tsslblCDate.Size = new System.Drawing.Size(17, 19);
            this.tsslblCDate.Text = "  ";
            this.tsslblCDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslblMUser
            // 
            this.tsslblMUser.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)));
            this.tsslblMUser.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.tsslblMUser.Name = "tsslblMUser";
            this.tsslblMUser.Size = new System.Drawing.Size(14, 19);
            this.tsslblMUser.Text = " ";
            this.tsslblMUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslblMDate
            // 
            this.tsslblMDate.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)));
            this.tsslblMDate.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.tsslblMDate.Name = "tsslblMDate";
            this.tsslblMDate.Size = new System.Drawing.Size(14, 19);
            this.tsslblMDate.Text = " ";
            this.tsslblMDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssProgress,
            this.tsslblImage,
            this.tsslblMsg,
            this.tsslblCUser,
            this.tsslblCDate,
            this.tsslblMUser,
            this.tsslblMDate});
            this.Location = new System.Drawing.Point(0, 706);
            this.Name = "statusStrip1";
            this.Size = new System.Drawing.Size(1008, 24);
            this.TabIndex = 2;
            this.Text = "statusStrip1";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
