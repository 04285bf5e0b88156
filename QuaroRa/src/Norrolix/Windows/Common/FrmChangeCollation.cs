/*
 * Lets a user convert every user-table column whose collation differs from the database default,
 * by running a background job that drops indexes, alters collations and then recreates the
 * indexes. The Start click first picks a database handler for the current leading system and
 * counts the mismatched columns, starting the worker only if some exist. DoWork repeats that
 * handler choice and runs the command builders in a fixed order, reporting progress.
 * RunWorkerCompleted fills the list with the generated commands and restores the buttons. The
 * status text and bar are routed through the shared progress helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Common
{   
	public partial class FrmChangeCollation : FormIG
	{
		/// <summary>
		/// Created in OnLoad, so Change_sSInformationMessage must not be called before the form has
		/// loaded.
		/// </summary>
		ProgressBarIG pg = null;

        public FrmChangeCollation()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// ReportProgress throws unless WorkerReportsProgress is set, and DoWork calls it at
			// every stage.
			backgroundWorkerChangeCollation.WorkerReportsProgress = true; 	
			backgroundWorkerChangeCollation.WorkerSupportsCancellation = true;

			pg = new ProgressBarIG();
			pg.Redirect(tspgVerarbeitung, tsslblInformation);

			CommonHelper.SetSeparatorVisibility(statusStripIG1);
		}

        private void tsbSchliessen_Click(object sender, EventArgs e)
		{
			// While the worker runs, the close button does nothing, so the form cannot close
			// halfway through the index and collation changes.
			if (backgroundWorkerChangeCollation.IsBusy)
			{
			}
			else
			{
				backgroundWorkerChangeCollation.CancelAsync();
				Close();
			}
		}

		private void tsbStart_Click(object sender, EventArgs e)
		{
			try
            {
                DataBaseHandler db = null;
	
				listBoxIG.Items.Clear();
				// The bar is reset to zero so that a second run starts from an empty bar rather
				// than from the 100 left by the first.
				pg.Init(100);
				tspgVerarbeitung.Value= 0;

				// Any other leading system leaves db null and only produces the message below.
				switch(RuntimeInfoIG.PLeadingSystem)
				{
                    case RuntimeInfoIG.LeadingSystem.Tutoris:
                        db = ALServices.GetDataBaseHandler();
                        break;
                        
                    case RuntimeInfoIG.LeadingSystem.eCase:
                        db = ECServices.GetDataBaseHandler();
                        break;
                }

                if (db == null)
				{
					Change_sSInformationMessage("Kein Databasehandler erstellt!", true);
				}
                else
				{
                    if (IsCheckCollationNull(db))
                    {
                        Change_sSInformationMessage("Keine falschen Collations vorhanden!", true);
                    }
                    else
                    {
					    // Both buttons stay disabled until RunWorkerCompleted, so Start cannot
					    // call RunWorkerAsync again while the worker is busy, which would throw.
					    tsbStart.Enabled = false;
					    tsbSchliessen.Enabled= false;
	    
                        //	create, delete and change relevant database objects and parameters 
                        backgroundWorkerChangeCollation.RunWorkerAsync(); 
                    }
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

        /// <summary>
        /// Returns true when no column of a user table has a collation other than the current
        /// database's. For example, a scalar of 0 yields true and the job is skipped.
        /// </summary>
        private bool IsCheckCollationNull(DataBaseHandler pdbh)
        {

            string sSQL = @"DECLARE @DatabaseCollation VARCHAR(100)
				SELECT 
						@DatabaseCollation = collation_name 
				FROM 
						sys.databases
				WHERE 
						database_id = DB_ID()

				SELECT 
					 Count(*)
				FROM 
						sys.columns c 
				INNER JOIN 
						sys.tables t ON c.object_id = t.object_id
				INNER JOIN 
						sys.types ty ON c.system_type_id = ty.system_type_id    
				WHERE 
						t.is_ms_shipped = 0
						AND 
						c.collation_name <> @DatabaseCollation";

            Object oResult = DataBaseFactory.GetScalar(pdbh, sSQL);
            // The unboxing cast needs the scalar to be a boxed Int32, which COUNT(*) returns.
            int iResult = (Int32) oResult;

            return (iResult == 0);
        }

        /// <summary>
        /// Sets the status text, and shows a modal box owned by this form only when ShowMbox is
        /// true.
        /// </summary>
        public void Change_sSInformationMessage(string pMessage, bool ShowMbox)
        {
            pg.SetText(pMessage);

            if (ShowMbox)
            {
                MessageBox.Show(this, pMessage, "Info", MessageBoxButtons.OK);
            }
        }

		public void UpdateList(List<string> ListItems)
		{
			listBoxIG.Items.AddRange(ListItems.ToArray());
		}

		// Entry point for the 'DoWork' event handler.  Once you call the runworker
		// method, the dowork method will then call the backgroundworker reportprogress 
		// method.  This subsequent call then returns the event thread onto the calling (GUI) thread.  
		// Therefore, you can have the UI thread call the reportprogress() method whereby it can directly 
		// interface with any UI controls.
		private void backgroundWorkerChangeCollation_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{		
            // Resolved again here, on the worker thread, with the same rule as the Start click.
            DataBaseHandler db = null;
	
			switch(RuntimeInfoIG.PLeadingSystem)
			{
				case RuntimeInfoIG.LeadingSystem.Tutoris:
					db = ALServices.GetDataBaseHandler();
					break;

				case RuntimeInfoIG.LeadingSystem.eCase:
					db = ECServices.GetDataBaseHandler();
					break;
			}

			if (db == null)
			{
				// Marks the run as cancelled, so RunWorkerCompleted shows nothing and only
				// re-enables the buttons.
				e.Cancel = true;
			}
			else
			{
                var c = new CreateAllIndex();
                var d = new DropAllIndex();
                var cc = new ChangeCollation();

				List<string> AllCommands = new List<string>();

                Change_sSInformationMessage("Verarbeitung beginnt", false);
                backgroundWorkerChangeCollation.ReportProgress(2);

                Change_sSInformationMessage("Create AllIndex Commands werden erstellt", false);
                // The create commands are gathered before any drop runs, so they read the indexes
                // while these still exist, and they are executed last, after the collation change.
                c.FillCommandList(db);
				backgroundWorkerChangeCollation.ReportProgress(10);

                Change_sSInformationMessage("Drop Index Commands werden erstellt", false);
                d.FillListDeleteCommands(db);
				backgroundWorkerChangeCollation.ReportProgress(25);

                Change_sSInformationMessage("Drop Index Commands werden ausgeführt", false);
                d.RunDeleteCommands(db);
				backgroundWorkerChangeCollation.ReportProgress(50);

                Change_sSInformationMessage("Change Collation wird erstellt", false);
                cc.FillListChangeCollationsCommands(db);
				backgroundWorkerChangeCollation.ReportProgress(70);
               
                Change_sSInformationMessage("Change Collation Commands werden ausgeführt", false);
                cc.RunChangeCollationCommands(db);
				backgroundWorkerChangeCollation.ReportProgress(80);

                Change_sSInformationMessage("Create AllIndex Commands werden ausgeführt", false); 
                c.RunCommands(db);
				backgroundWorkerChangeCollation.ReportProgress(95);

                // The list is built in the order create, drop, change, which is not the order in
                // which the commands ran.
                AllCommands.AddRange(c.AllAlterTableCommands);
                AllCommands.AddRange(d.DropAllIndexCommands);
                AllCommands.AddRange(cc.ChangeCollationCommands);
				
                e.Result = AllCommands;

				backgroundWorkerChangeCollation.ReportProgress(100);
			}
		}

		// Entry point for the 'WorkCompleted' event handler.  This is when the
		//  dowork method has finished running.  The  worker has then returned to the event thread
		private void backgroundWorkerChangeCollation_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// An exception from DoWork arrives here as e.Error; a cancelled run skips the result,
			// whose cast would fail.
			if (e.Error != null)
			{
				Change_sSInformationMessage(e.Error.Message, true);
			}
			else if (!e.Cancelled)
			{
				UpdateList((List<string>) e.Result);

				Change_sSInformationMessage("Erfolgreich ausgeführt", true);
			}

			// Runs for success, error and cancel alike.
			tsbStart.Enabled = true;
			tsbSchliessen.Enabled = true;
		}

		private void backgroundWorkerChangeCollation_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// Receives the fixed stage values 2, 10, 25, 50, 70, 80, 95 and 100.
			tspgVerarbeitung.Value = e.ProgressPercentage;
		}
	}
}
