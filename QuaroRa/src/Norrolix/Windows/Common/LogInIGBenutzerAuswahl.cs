/*
 * Presents staff members in a grid so the user can pick one row, and hands back the chosen
 * UserInfo through PUserInfo. OnLoad builds the columns, adding function and client columns only
 * when the leading system is Tutoris. It then fetches the users and expands each one into one
 * cloned row per Tutoris function and, under eCase, per module. Finally it binds the rows sorted
 * by login and selects the first. OK stores the selected row object, Cancel replaces it with a new
 * empty UserInfo, and Return or a double-click goes through the OK button.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Summary description for LogInIGBenutzerAuswahl.
	/// </summary>
	public class LogInIGBenutzerAuswahl : Ch.Norrolix.Windows.Forms.FormIG
	{
        # region Design
		private TitleOrTextExtender titleOrTextExtender1;
		private Ch.Norrolix.Windows.Forms.GridExIG geBenutzer;
		private Ch.Norrolix.Windows.Forms.PanelIG panelIG1;
		private Ch.Norrolix.Windows.Forms.ButtonIG btnOk;
		private Ch.Norrolix.Windows.Forms.ButtonIG btnCancel;
        # endregion Design
        /// <summary>
        /// Starts as a new instance, so if nothing is selected, PUserInfo returns an empty
        /// UserInfo, just as after Cancel.
        /// </summary>
        private Ch.Norrolix.Services.UserInfo ui = new Ch.Norrolix.Services.UserInfo();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public LogInIGBenutzerAuswahl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }
        /// <summary>
        /// Rückgabe der ausgewählten UserInfo
        /// </summary>
        public Ch.Norrolix.Services.UserInfo PUserInfo { get { return this.ui; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The finally block restores the cursor even if building or loading the grid throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                List<GridEXColumn> columns = new List<GridEXColumn>();
                columns.Add(GridEXColumnHelper.GetGridExColumn("PLogin", Ch.QuaroRa.ResourceManagerIG.GetString("IC_Login")));
                columns.Add(GridEXColumnHelper.GetGridExColumn("PBenutzerName", Ch.QuaroRa.ResourceManagerIG.GetString("IC_Name")));
                columns.Add(GridEXColumnHelper.GetGridExColumn("PBenutzerVorname", Ch.QuaroRa.ResourceManagerIG.GetString("IC_Vorname")));
                if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.Tutoris)
                {
                    columns.Add(GridEXColumnHelper.GetGridExColumn("PTutorisFunktionText", Ch.QuaroRa.ResourceManagerIG.GetString("IC_Funktion")));
                    columns.Add(GridEXColumnHelper.GetGridExColumn("PMandantText", Ch.QuaroRa.ResourceManagerIG.GetString("IC_Mandant")));
                }
                this.geBenutzer.AddColumns(columns);
                this.geBenutzer.RemoveFilters();

                // Copied into a List because rows are added to it and removed from it while users
                // are expanded.
                List<UserInfo> ar = new List<UserInfo>(Ch.Norrolix.Services.ISServices.GetMitarbeiterInfos(-1, true));

                /* === INIT TABLE === */
                foreach (UserInfo tutorisUser in new ArrayList(ar))
                {
                    // If expansion throws, any clones already added stay, the original user is
                    // kept, and the exception is swallowed.
                    try
                    {
                        // Per Benutzer muss jede TutorisFunction aufgelistet werden   
                        foreach (Ch.Norrolix.Services.TutorisFunction tutorisFunc in tutorisUser.PTutorisFunctions)
                        {
                            // Example: a user with two functions yields two clones, each carrying
                            // its own client, module and function id. The original is then
                            // removed, which leaves two rows.
                            UserInfo tutorisUser2 = tutorisUser.Clone();
                            tutorisUser2.PMandant = tutorisFunc.PMandantID;
                            tutorisUser2.PModul = tutorisFunc.PModulID;
                            tutorisUser2.PTutorisFunctionId = tutorisFunc.PId;
                            ar.Add(tutorisUser2);
                        }
                        // Users without functions remain a single unexpanded row.
                        if (tutorisUser.PTutorisFunctions.Length > 0)
                            ar.Remove(tutorisUser);
                    }
                    catch { }

                    // This part sits outside the try, so an exception here leaves OnLoad. It
                    // clones the original user even if that user was already removed above;
                    // List.Remove then simply returns false.
                    if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.eCase)
                    {
                        // Per Benutzer muss jedes Modul aufgelistet werden   
                        foreach (Ch.Norrolix.Services.ModulInfo mod in tutorisUser.PMandantInfo.PModule)
                        {
                            UserInfo tutorisUser2 = tutorisUser.Clone();
                            tutorisUser2.PModul = mod.PModulID;
                            ar.Add(tutorisUser2);
                        }
                        if (tutorisUser.PMandantInfo.PModule.Length > 0)
                            ar.Remove(tutorisUser);
                    }

                }

                // Binds a fresh ArrayList copy of the expanded rows.
                this.geBenutzer.DataSource = new ArrayList(ar);
                this.geBenutzer.AddDefaultSortKey(new GridEXSortKey(this.geBenutzer.FindColumn("PLogin"), Janus.Windows.GridEX.SortOrder.Ascending));
                // Preselects the first row after sorting, so pressing OK at once returns that
                // user.
                this.geBenutzer.SetSelectedRow(0);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        # region Form-Events

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // With no data row selected, ui keeps its previous value.
            if (this.geBenutzer.DataRowSelected())
                this.ui = (UserInfo)geBenutzer.GetSelectedRowObject();
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Ungültige Userinfo zurückgeben 
            this.ui = new Ch.Norrolix.Services.UserInfo();
        }
        private void geBenutzer_DoubleClickOrReturn(object pSender)
        {
            // Reuses the OK path, including its DialogResult.OK, which closes the dialog.
            this.btnOk.PerformClick();
        }
        # endregion Form-Events

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the components container, which owns the TitleOrTextExtender.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogInIGBenutzerAuswahl));
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.btnCancel = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnOk = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.geBenutzer = new Ch.Norrolix.Windows.Forms.GridExIG();
            this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            ((System.ComponentModel.ISupportInitialize)(this.geBenutzer)).BeginInit();
            this.panelIG1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCancel.Location = new System.Drawing.Point(943, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnCancel, "IC_Abbrechen");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnOk.Location = new System.Drawing.Point(847, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnOk, "IC_OK");
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // geBenutzer
            // 
            this.geBenutzer.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag " +
    "a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
            this.geBenutzer.CellToolTip = Janus.Windows.GridEX.CellToolTip.ColumnHeader;
            this.geBenutzer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geBenutzer.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.geBenutzer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.geBenutzer.Location = new System.Drawing.Point(0, 0);
            this.geBenutzer.Name = "geBenutzer";
            this.geBenutzer.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddOnNewRow;
            this.geBenutzer.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            this.geBenutzer.PMoveUpDownSortColumn = "";
            this.geBenutzer.PSuppressLoadSavedLayout = false;
            this.geBenutzer.RowPos = -3;
            this.geBenutzer.Size = new System.Drawing.Size(1045, 435);
            this.geBenutzer.TabIndex = 0;
            this.geBenutzer.DoubleClickOrReturn += new Ch.Norrolix.Windows.Forms.GridExIG.DoubleClickOrReturnEventHandler(this.geBenutzer_DoubleClickOrReturn);
            // 
            // panelIG1
            // 
            this.panelIG1.Controls.Add(this.btnOk);
            this.panelIG1.Controls.Add(this.btnCancel);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelIG1.Location = new System.Drawing.Point(0, 435);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Size = new System.Drawing.Size(1045, 35);
            this.panelIG1.TabIndex = 1;
            // 
            // LogInIGBenutzerAuswahl
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1045, 470);
            this.Controls.Add(this.geBenutzer);
            this.Controls.Add(this.panelIG1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogInIGBenutzerAuswahl";
            this.Text = "Benutzer-Auswahl";
            this.titleOrTextExtender1.SetTitleOrTextKey(this, "IC_BenutzerAuswahl");
            ((System.ComponentModel.ISupportInitialize)(this.geBenutzer)).EndInit();
            this.panelIG1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

    }
}
