/*
 * A modal dialog that hosts a color list control filling the whole form and returns the color the
 * user picks. The static Show overloads create the form, load it, show it modally and read the
 * selection before the form is disposed. Each LoadData overload first places the form near the
 * mouse pointer, then passes the selection and color set to the control. Color inputs become
 * strings through ColorHandler, and the selected Color is parsed back from the control's string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common {
	public class ColorListViewer : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ToolTip toolTip;
		private ColorListCtrl colorListCtrl;
		private System.ComponentModel.IContainer components = null;

		public ColorListViewer() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public static string Show(string pSelected, bool pWithSystemColors) {
			ColorListViewer frm = new ColorListViewer();
			using (frm) {
				frm.LoadData(pSelected, pWithSystemColors);
				frm.ShowDialog();
				// The selection is read inside the using block, before the form is disposed.
				return frm.PSelectedString;
			}
		}

		public static Color Show(Color pSelected, bool pWithSystemColors) {
			ColorListViewer frm = new ColorListViewer();
			using (frm) {
				frm.LoadData(pSelected, pWithSystemColors);
				frm.ShowDialog();
				return frm.PSelectedColor;
			}
		}

		/// <summary>
		/// Forwards to the control, which the designer sets to true.
		/// </summary>
		public bool PAllowOtherColorDialog {
			get {
				return colorListCtrl.PAllowOtherColorDialog;
			}
			set {
				colorListCtrl.PAllowOtherColorDialog = value;
			}
		}

		public void LoadData(Color pSelected, bool pWithSystemColors) {
			LoadData(ColorHandler.ColorToString(pSelected), pWithSystemColors);
		}

		public void LoadData(Color pSelected, Color[] pColors) {
			LoadData(ColorHandler.ColorToString(pSelected), pColors);
		}

		public void LoadData(string pSelected, Color[] pColors) {
			Initialize();
			colorListCtrl.LoadData(pSelected, pColors);
		}
		
		public void LoadData(string pSelected, bool pWithSystemColors) {
			Initialize();
			colorListCtrl.LoadData(pSelected, pWithSystemColors);
		}

		/// <summary>
		/// Also sets the window title from a resource, with "Colors" as the fallback.
		/// </summary>
		private void Initialize() {
			// Get the bounds of the screen.
			Rectangle screen = Screen.PrimaryScreen.WorkingArea;
			this.StartPosition = FormStartPosition.Manual;
			// Assign to variables width or height conditionally based 
			// on form's position and size.
			int frmHeight = this.Height;
			int frmWidth = this.Width;
			int tmpTopPos = Cursor.Position.Y;
			int tmpLeftPos = Cursor.Position.X;
			// Example: pointer (1000, 300), form 480x500, working area right 1280 and bottom 1024:
			// top is 300-250=50, and left becomes min(800, 1000)=800. The form is centred
			// vertically on the pointer, and its left edge is clamped inside the working area.
			tmpTopPos = Math.Max(0, tmpTopPos - this.Height / 2);
			tmpLeftPos = Math.Min(screen.Right - frmWidth, tmpLeftPos);
			tmpTopPos = Math.Min(screen.Bottom - frmHeight, tmpTopPos);
			tmpLeftPos = Math.Max(0, tmpLeftPos);
			tmpTopPos = Math.Max(0, tmpTopPos);
			this.Location = new Point(tmpLeftPos, tmpTopPos);
			Text = ResourceManagerIG.GetString("IC_Colors", "Colors");
		}

		public string PSelectedString {
			get {
				return colorListCtrl.PSelectedString;
			}
		}
		/// <summary>
		/// Parsed again from the string on each read.
		/// </summary>
		public Color PSelectedColor {
			get {
				return ColorHandler.StringToColor(PSelectedString);
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ch.Norrolix.Windows.Common.ColorListViewer));
            this.panel2 = new System.Windows.Forms.Panel();
            this.colorListCtrl = new Ch.Norrolix.Windows.Common.ColorListCtrl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.colorListCtrl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 463);
            this.panel2.TabIndex = 3;
            // 
            // colorListCtrl
            // 
            this.colorListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorListCtrl.Location = new System.Drawing.Point(0, 0);
            this.colorListCtrl.Name = "colorListCtrl";
            this.colorListCtrl.PAllowOtherColorDialog = true;
            this.colorListCtrl.Size = new System.Drawing.Size(470, 463);
            this.colorListCtrl.TabIndex = 0;
            // 
            // ColorListViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 463);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorListViewer";
            this.Text = "Colors";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
