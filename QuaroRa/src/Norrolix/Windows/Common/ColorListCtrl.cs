/*
 * Builds a list of colours with a 16×16 swatch for each entry. Each entry is keyed by the text
 * that ColorHandler.ColorToString gives, so the item name, the image key and PSelectedString all
 * use one form of text. LoadData fills the list and preselects an entry. Activating an entry
 * stores its text and sets the host form's DialogResult to OK, which closes a modal form.
 * PAllowOtherColorDialog must be set before LoadData, because only LoadData adds the extra entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Lists colours with a swatch and their name. A double click (or Enter) picks the colour and
	/// closes the form with OK; PSelectedString is the picked colour as ColorHandler writes it.
	/// With PAllowOtherColorDialog a last entry opens the colour dialog for any other colour.
	/// </summary>
	public class ColorListCtrl : UserControl
	{
		private const string cOther = "...";
		private ListView lvColors;
		private ImageList ilColors;
		private string selected = "";
		private bool allowOtherColorDialog = false;

		public ColorListCtrl()
		{
			ilColors = new ImageList();
			ilColors.ImageSize = new Size(16, 16);
			lvColors = new ListView();
			lvColors.Dock = DockStyle.Fill;
			lvColors.View = View.List;
			lvColors.MultiSelect = false;
			lvColors.HideSelection = false;
			lvColors.SmallImageList = ilColors;
			lvColors.ItemActivate += new EventHandler(lvColors_ItemActivate);
			this.Controls.Add(lvColors);
		}

		public bool PAllowOtherColorDialog
		{
			get { return allowOtherColorDialog; }
			set { allowOtherColorDialog = value; }
		}

		public string PSelectedString
		{
			get { return selected; }
		}

		/// <summary>
		/// Lists the named colours; the system colours only with pWithSystemColors.
		/// </summary>
		public void LoadData(string pSelected, bool pWithSystemColors)
		{
			List<Color> lColors = new List<Color>();
			foreach (KnownColor lKnown in Enum.GetValues(typeof(KnownColor)))
			{
				Color lColor = Color.FromKnownColor(lKnown);
				// Fully transparent colours (alpha 0) are always left out; system colours are left
				// out only when pWithSystemColors is false.
				if (lColor.A == 0 || (lColor.IsSystemColor && !pWithSystemColors))
				{
					continue;
				}
				lColors.Add(lColor);
			}
			LoadData(pSelected, lColors.ToArray());
		}

		public void LoadData(string pSelected, Color[] pColors)
		{
			// PSelectedString returns this preselected text until a pick replaces it, even when
			// the text is not in the list.
			selected = pSelected;
			lvColors.Items.Clear();
			ilColors.Images.Clear();
			foreach (Color lColor in pColors)
			{
				string lName = ColorHandler.ColorToString(lColor);
				// Two colours with the same text would clash as item key and image key, so only
				// the first of them is listed.
				if (lvColors.Items.ContainsKey(lName))
				{
					continue;
				}
				Bitmap lSwatch = new Bitmap(16, 16);
				using (Graphics g = Graphics.FromImage(lSwatch))
				{
					g.Clear(lColor);
					g.DrawRectangle(Pens.Black, 0, 0, 15, 15);
				}
				ilColors.Images.Add(lName, lSwatch);
				lvColors.Items.Add(lName, lName, lName);
			}
			if (allowOtherColorDialog)
			{
				// Image index -1 gives this entry no swatch; its key cOther is what
				// lvColors_ItemActivate checks for.
				lvColors.Items.Add(cOther, cOther, -1);
			}
			if (pSelected != null && lvColors.Items.ContainsKey(pSelected))
			{
				lvColors.Items[pSelected].Selected = true;
				lvColors.Items[pSelected].EnsureVisible();
			}
		}

		private void lvColors_ItemActivate(object sender, EventArgs e)
		{
			if (lvColors.SelectedItems.Count == 0)
			{
				return;
			}
			string lName = lvColors.SelectedItems[0].Name;
			if (lName == cOther)
			{
				using (ColorDialog lDialog = new ColorDialog())
				{
					lDialog.FullOpen = true;
					if (StringHandler.IsFilled(selected))
					{
						lDialog.Color = ColorHandler.StringToColor(selected);
					}
					// Cancelling the colour dialog leaves selected unchanged and keeps the form
					// open.
					if (lDialog.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					lName = ColorHandler.ColorToString(lDialog.Color);
				}
			}
			selected = lName;
			Form lForm = this.FindForm();
			if (lForm != null)
			{
				lForm.DialogResult = DialogResult.OK;
			}
		}
	}
}
