/*
 * Shows an image list in a small fixed dialog placed near the mouse pointer. LoadData first moves
 * the form, then hands the image list, the preselected entry and the virtual-names flag to the
 * embedded ImageListCtrl. PSelectedString reads the choice back from that control.
 */
using Ch.Norrolix.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Zusammenfassung für ImageListViewer.
	/// </summary>
    public class ImageListViewer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private ImageListCtrl imageListCtrl;

		public ImageListViewer()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
        }

        public void LoadData(ImageListIG pImageList, string pSelected, bool pWithVirtualNames)
        {
            // The form is placed within the primary screen's working area, so it does not open off
            // screen.
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            this.StartPosition = FormStartPosition.Manual;
            int h = this.Height;
            int w = this.Width;
            int y = Cursor.Position.Y;
            int x = Cursor.Position.X;
            // Centres the form vertically on the pointer, then clamps it. Example: the form is 500
            // high, the working area bottom is 1040 and the pointer is at Y 1000. That gives 750,
            // then Min(540, 750) = 540.
            y = Math.Max(0, y - this.Height / 2);
            // The left edge starts at the pointer and is pushed left only when the form would
            // cross the right edge.
            x = Math.Min(r.Right - w, x);
            y = Math.Min(r.Bottom - h, y);
            x = Math.Max(0, x);
            y = Math.Max(0, y);
            this.Location = new System.Drawing.Point(x, y);

            // All image data goes to the control, so the form itself stores no selection.
            this.imageListCtrl.LoadData(pImageList, pSelected, pWithVirtualNames);
        }

        public string PSelectedString
        {
            // Returns whatever the control currently holds, whether or not the dialog was
            // confirmed.
            get { return this.imageListCtrl.PSelectedString; }
        }
        /// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageListViewer));
            this.panel2 = new System.Windows.Forms.Panel();
            this.imageListCtrl = new ImageListCtrl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.imageListCtrl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 463);
            this.panel2.TabIndex = 3;
            // 
            // imageListCtrl
            // 
            this.imageListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageListCtrl.Location = new System.Drawing.Point(0, 0);
            this.imageListCtrl.Name = "imageListCtrl";
            this.imageListCtrl.Size = new System.Drawing.Size(470, 463);
            this.imageListCtrl.TabIndex = 0;
            // 
            // ImageListViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 463);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageListViewer";
            this.Text = "Images";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
	}

}
