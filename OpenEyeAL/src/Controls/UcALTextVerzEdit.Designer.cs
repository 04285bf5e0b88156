namespace Ch.Norrolix.OpenEyeAL.Controls
{
	partial class UcALTextVerzEdit
	{
		private System.ComponentModel.IContainer components = null;
		private Ch.Norrolix.Windows.Forms.GridExIG geTextVerz;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.geTextVerz = new Ch.Norrolix.Windows.Forms.GridExIG();
			((System.ComponentModel.ISupportInitialize)(this.geTextVerz)).BeginInit();
			this.SuspendLayout();
			// 
			// geTextVerz
			// 
			this.geTextVerz.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
			this.geTextVerz.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
			this.geTextVerz.Dock = System.Windows.Forms.DockStyle.Fill;
			this.geTextVerz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.geTextVerz.GroupByBoxVisible = false;
			this.geTextVerz.Location = new System.Drawing.Point(0, 0);
			this.geTextVerz.Name = "geTextVerz";
			this.geTextVerz.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
			this.geTextVerz.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
			this.geTextVerz.PMoveUpDownSortColumn = "";
			this.geTextVerz.RowPos = -3;
			this.geTextVerz.Size = new System.Drawing.Size(466, 158);
			this.geTextVerz.TabIndex = 0;
			this.geTextVerz.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.geTextVerz_ColumnButtonClick);
			// 
			// UcALTextVerzEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.geTextVerz);
			this.Name = "UcALTextVerzEdit";
			this.Size = new System.Drawing.Size(466, 158);
			this.Load += new System.EventHandler(this.UcALTextVerzEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.geTextVerz)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
