/*
 * A small tool window whose check boxes and buttons act directly on the static ShadowPanel
 * settings. Each check box is seeded with the current value when the window is built and writes
 * back on every change, so the form itself holds no state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Switches the shadow panel (ShadowPanel) on and off and sets its test display (frame,
	/// owner text); "Reset" clears its nesting count, "Bild" shows the current shot.
	/// </summary>
	public class ShadowPanelManager : Form
	{
		public ShadowPanelManager()
		{
			// Values are read once here, so later changes made elsewhere are not reflected in the
			// boxes.
			CheckBox cbActiv = NewCheckBox("Aktiv", ShadowPanel.PIsActiv, delegate(bool v) { ShadowPanel.PIsActiv = v; });
			CheckBox cbFrame = NewCheckBox("Rahmen", ShadowPanel.PWithFrame, delegate(bool v) { ShadowPanel.PWithFrame = v; });
			CheckBox cbText = NewCheckBox("Text", ShadowPanel.PWithText, delegate(bool v) { ShadowPanel.PWithText = v; });
			Button btnReset = new Button();
			btnReset.Text = "Reset";
			btnReset.Click += delegate { ShadowPanel.ResetIgnoreStack(); };
			Button btnImage = new Button();
			btnImage.Text = "Bild";
			btnImage.Click += delegate { ShadowPanel.ShowImage(); };
			FlowLayoutPanel lPanel = new FlowLayoutPanel();
			lPanel.Dock = DockStyle.Fill;
			lPanel.FlowDirection = FlowDirection.TopDown;
			lPanel.Controls.AddRange(new Control[] { cbActiv, cbFrame, cbText, btnReset, btnImage });
			this.Controls.Add(lPanel);
			this.ClientSize = new Size(200, 170);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ShadowPanel";
		}

		/// <summary>
		/// Checked is set before the handler is attached, so seeding the initial value does not
		/// call pSet; the handler captures lBox so that it writes the box's new state.
		/// </summary>
		private static CheckBox NewCheckBox(string pText, bool pChecked, Action<bool> pSet)
		{
			CheckBox lBox = new CheckBox();
			lBox.Text = pText;
			lBox.Checked = pChecked;
			lBox.CheckedChanged += delegate { pSet(lBox.Checked); };
			return lBox;
		}
	}
}
