using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Lists the caption keys with their texts (design time) and lets the developer pick one;
	/// the text box filters keys and texts. A double click (or Enter) takes the key
	/// (PSelectedString) and closes the dialog with OK.
	/// </summary>
	public class ResourceCaptionViewer : Form
	{
		private TextBox tbFilter;
		private ListView lvCaptions;
		private Dictionary<string, string> captions = new Dictionary<string, string>();
		private string selected = "";

		public ResourceCaptionViewer()
		{
			tbFilter = new TextBox();
			tbFilter.Dock = DockStyle.Top;
			tbFilter.TextChanged += delegate { FillList(); };
			lvCaptions = new ListView();
			lvCaptions.Dock = DockStyle.Fill;
			lvCaptions.View = View.Details;
			lvCaptions.FullRowSelect = true;
			lvCaptions.MultiSelect = false;
			lvCaptions.HideSelection = false;
			lvCaptions.Columns.Add("Key", 200);
			lvCaptions.Columns.Add("Text", 300);
			lvCaptions.ItemActivate += new EventHandler(lvCaptions_ItemActivate);
			this.Controls.Add(lvCaptions);
			this.Controls.Add(tbFilter);
			this.ClientSize = new Size(540, 460);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Captions";
		}

		public void LoadData(Dictionary<string, string> pCaptions)
		{
			captions = pCaptions ?? new Dictionary<string, string>();
			FillList();
		}

		/// <summary>
		/// Shows the captions again after they were read anew; the filter and the selection stay.
		/// </summary>
		public void Reload(Dictionary<string, string> pCaptions)
		{
			string lSelected = selected;
			LoadData(pCaptions);
			PSelectedString = lSelected;
		}

		public string PSelectedString
		{
			get { return selected; }
			set
			{
				selected = value ?? "";
				if (lvCaptions.Items.ContainsKey(selected))
				{
					lvCaptions.Items[selected].Selected = true;
					lvCaptions.Items[selected].EnsureVisible();
				}
			}
		}

		private void FillList()
		{
			string lFilter = tbFilter.Text.Trim();
			lvCaptions.BeginUpdate();
			lvCaptions.Items.Clear();
			foreach (KeyValuePair<string, string> lCaption in captions)
			{
				if (lFilter.Length == 0 || lCaption.Key.IndexOf(lFilter, StringComparison.OrdinalIgnoreCase) >= 0
					|| (lCaption.Value ?? "").IndexOf(lFilter, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					lvCaptions.Items.Add(lCaption.Key, lCaption.Key, -1).SubItems.Add(lCaption.Value);
				}
			}
			lvCaptions.EndUpdate();
		}

		private void lvCaptions_ItemActivate(object sender, EventArgs e)
		{
			if (lvCaptions.SelectedItems.Count > 0)
			{
				selected = lvCaptions.SelectedItems[0].Name;
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
