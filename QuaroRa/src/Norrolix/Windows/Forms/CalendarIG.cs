/*
 * Extends the Janus schedule calendar so that items of type DragDropTerminAufgabe can be dropped
 * onto a day. The DragOver and DragDrop handlers wired in InitializeComponent forward to
 * DoDragOver and DoDrop only while PEnableDragDropEvents is on. DoDragOver moves CurrentDate to
 * the date under the cursor and offers Copy. DoDrop asks for the item's type through a dialog if
 * needed, fills in owner and times from the dropped date, and opens the item. CurrentDate is
 * shared between the two: the value set while dragging becomes the fallback date for the drop.
 */
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.Schedule;
using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    public class CalendarIG : Janus.Windows.Schedule.Calendar
    {
        /// <summary>
        /// Backing flag for PEnableDragDropEvents; while it is false, both handlers do nothing even
        /// if drag events still arrive.
        /// </summary>
        private bool enableDragDrop = false;
        private System.ComponentModel.IContainer components = null;

        public CalendarIG()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool PEnableDragDropEvents
        {
            get { return enableDragDrop; }
            set
            {
                enableDragDrop = value;
                // Kept in step with AllowDrop, since without it the control raises no DragOver or
                // DragDrop events at all.
                this.AllowDrop = enableDragDrop;
            }
        }

        private void CalendarIG_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (enableDragDrop)
            {
                DoDragOver(sender, e);
            }
        }

        private void CalendarIG_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (enableDragDrop)
            {
                DoDrop(sender, e);
            }
        }

        #region "Implementation IPIsDragDrop"

        public void DoDragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // GetDateAt gives DateTime.MinValue or earlier when the cursor is over no date; in
            // that case the drop is refused and CurrentDate stays where it was.
            DateTime dt = GetDateAt(PointToClient(Cursor.Position));
            if (dt > DateTime.MinValue)
            {
                CurrentDate = (dt);
            }
            else
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Other data formats leave Effect unchanged, so only DragDropTerminAufgabe payloads
            // are offered Copy here.
            if (e.Data != null && e.Data.GetDataPresent(typeof(DragDropTerminAufgabe)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        public void DoDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Any one of Move, Copy or Link in AllowedEffect is enough to proceed, but a completed
            // drop is reported as Copy.
            if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move ||
                (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy ||
                (e.AllowedEffect & DragDropEffects.Link) == DragDropEffects.Link)
            {
                DateTime dt = GetDateAt(this.PointToClient(Cursor.Position));
                // Falls back to CurrentDate, which DoDragOver last set to a valid date under the
                // cursor.
                if (dt <= DateTime.MinValue)
                {
                    dt = CurrentDate;
                }

                if (e.Data != null && e.Data.GetDataPresent(typeof(DragDropTerminAufgabe)))
                {
                    DragDropTerminAufgabe dragObj = (DragDropTerminAufgabe)e.Data.GetData(typeof(DragDropTerminAufgabe));

                    // Reingezogenes ITSItem ist weder Aufgabe noch Termin -> Fragen!!
                    if (dragObj.PItem.PTyp == ITSItemInfoServ.ItemTyp.None)
                    {
                        // Dialog-Buttons-Text übersetzen
                        MessageBoxManager.No = ResourceManagerIG.GetString("IC_Termin");
                        // The button texts are set before Register; Yes carries the IC_Aufgabe
                        // text and No the IC_Termin text, matching the branches below.
                        MessageBoxManager.Yes = ResourceManagerIG.GetString("IC_Aufgabe");
                        MessageBoxManager.Cancel = ResourceManagerIG.GetString("IC_Cancel");
                        MessageBoxManager.Register();

                        // The finally block runs Unregister on every exit from the dialog,
                        // including the Cancel return and any exception.
                        try
                        {
                            // Text für MessageBox holen
                            string text = ResourceManagerIG.GetString("IC_AskCreateTerminOrTask");
                            string caption = ResourceManagerIG.GetString("IC_CreateTerminOrTask");

                            // Anzeigen
                            DialogResult result = MessageBox.Show(text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            // Cancel abandons the drop without opening the item or setting an
                            // effect.
                            if (result == DialogResult.Cancel) return;
                            if (result == DialogResult.Yes)
                            {
                                // Benutzer möchte als Aufgabe erfassen
                                dragObj.PItem.PIsAufgabeItem = true;
                            }
                            else
                            {
                                // Benutzer möchte als Termin erfassen
                                dragObj.PItem.PIsTerminItem = true;
                            }
                        }
                        finally
                        {
                            // Button-Texte wieder zurücksetzen
                            MessageBoxManager.Unregister();
                        }
                    }



                    ITSItem itsItem = dragObj.PItem;
                    // The logged-in user becomes the owner, overwriting whatever owner the dropped
                    // item carried.
                    itsItem.POwnerID = LoginUser.PUserInfo.PBenutzerID;

                    // Prefill dates
                    CurrentDate = dt;
                    // The current hour, and the current minute plus one, are added to the dropped
                    // date. If that date has no time part and it is 14:37, the start becomes 14:38
                    // on that day.
                    dt = dt.AddHours(DateTime.Now.Hour);
                    dt = dt.AddMinutes(DateTime.Now.Minute + 1);

                    // Start-&Ende-Dates setzen
                    itsItem.PTerminStart = dt;
                    // End and due date are both one hour after the start, 15:38 in that example.
                    dt = dt.AddHours(1);
                    itsItem.PTerminEnde = dt;
                    itsItem.PAufgabeFaelligkeit = dt;

                    // Dialog zum erfassen des Termins anzeigen
                    TSServices.Open(itsItem, true);
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        #endregion "Implementation IPIsDragDrop"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Unhooks the handlers added in InitializeComponent and clears Schedule before the
            // base disposal runs.
            this.DragOver -= new DragEventHandler(CalendarIG_DragOver);
            this.DragDrop -= new DragEventHandler(CalendarIG_DragDrop);
            this.Schedule = null;
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // Handler zum DragDrop-Event setzen
            this.DragOver += new DragEventHandler(CalendarIG_DragOver);
            this.DragDrop += new DragEventHandler(CalendarIG_DragDrop);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
