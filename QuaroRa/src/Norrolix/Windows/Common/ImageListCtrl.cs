using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Lists the images of an ImageListIG with their names. A double click (or Enter) picks the
	/// image and closes the form with OK; PSelectedString is the picked name.
	/// </summary>
	public class ImageListCtrl : UserControl
	{
		private ListView lvImages;
		private string selected = "";

		public ImageListCtrl()
		{
			lvImages = new ListView();
			lvImages.Dock = DockStyle.Fill;
			lvImages.View = View.SmallIcon;
			lvImages.MultiSelect = false;
			lvImages.HideSelection = false;
			lvImages.ItemActivate += new EventHandler(lvImages_ItemActivate);
			this.Controls.Add(lvImages);
		}

		/// <summary>
		/// Fills the list from pImageList and selects pSelected. With pWithVirtualNames the
		/// IconTyp names the list holds no image for are listed too.
		/// </summary>
		public void LoadData(ImageListIG pImageList, string pSelected, bool pWithVirtualNames)
		{
			selected = pSelected;
			lvImages.Items.Clear();
			lvImages.SmallImageList = pImageList.PImageListInternal;
			foreach (string lKey in pImageList.PImageListInternal.Images.Keys)
			{
				lvImages.Items.Add(lKey, lKey, lKey);
			}
			if (pWithVirtualNames)
			{
				foreach (string lName in Enum.GetNames(typeof(IconTyp)))
				{
					if (!lvImages.Items.ContainsKey(lName))
					{
						lvImages.Items.Add(lName, lName, -1);
					}
				}
			}
			if (pSelected != null && lvImages.Items.ContainsKey(pSelected))
			{
				lvImages.Items[pSelected].Selected = true;
				lvImages.Items[pSelected].EnsureVisible();
			}
		}

		public string PSelectedString
		{
			get { return selected; }
		}

		private void lvImages_ItemActivate(object sender, EventArgs e)
		{
			if (lvImages.SelectedItems.Count == 0)
			{
				return;
			}
			selected = lvImages.SelectedItems[0].Name;
			Form lForm = this.FindForm();
			if (lForm != null)
			{
				lForm.DialogResult = DialogResult.OK;
			}
		}
	}
}
