using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// The application's image list: one 16x16 image per IconTyp, keyed by the IconTyp's name,
	/// at the index of its value, read from the icon folder (ConfigurationBase.PIconFolder, a
	/// file named after the IconTyp); a blank placeholder where the folder has no such file.
	/// A list built on another ImageList (IGExtender) uses that list's keys.
	/// </summary>
	public class ImageListIG
	{
		#region fields
		private static ImageListIG instance = null;
		private ImageList imageList = null;
		#endregion

		#region constructor
		/// <summary>
		/// The list of all IconTyp placeholders.
		/// </summary>
		public ImageListIG()
		{
			Refresh();
		}

		/// <summary>
		/// A list on the images of pImageList.
		/// </summary>
		public ImageListIG(ImageList pImageList)
		{
			imageList = pImageList;
		}
		#endregion

		#region properties
		/// <summary>
		/// The shared list; created on first use.
		/// </summary>
		public static ImageListIG PInstance
		{
			get
			{
				if (instance == null)
				{
					instance = new ImageListIG();
				}
				return instance;
			}
			set { instance = value; }
		}

		public ImageList PImageListInternal
		{
			get { return imageList; }
		}

		/// <summary>
		/// A copy of the list, which callers may change.
		/// </summary>
		public ImageList PImageListClone
		{
			get
			{
				ImageList lClone = new ImageList();
				lClone.ColorDepth = imageList.ColorDepth;
				lClone.ImageSize = imageList.ImageSize;
				for (int i = 0; i < imageList.Images.Count; i++)
				{
					lClone.Images.Add(imageList.Images.Keys[i], imageList.Images[i]);
				}
				return lClone;
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Builds the list again from the icon folder.
		/// </summary>
		public void Refresh()
		{
			ImageList lList = new ImageList();
			lList.ColorDepth = ColorDepth.Depth32Bit;
			lList.ImageSize = new Size(16, 16);
			foreach (IconTyp lTyp in Enum.GetValues(typeof(IconTyp)))
			{
				string lPath = GetFilePath(lTyp.ToString());
				Image lImage = null;
				if (lPath.Length > 0)
				{
					lImage = lPath.EndsWith(".ico", StringComparison.OrdinalIgnoreCase) ? new Icon(lPath, 16, 16).ToBitmap() : Image.FromFile(lPath);
				}
				lList.Images.Add(lTyp.ToString(), lImage ?? new Bitmap(16, 16));
			}
			imageList = lList;
		}

		/// <summary>
		/// The file of that name in the icon folder; empty when there is none.
		/// </summary>
		private static string GetFilePath(string pName)
		{
			DirectoryInfo lFolder = ConfigurationBase.PInstance.PIconFolder;
			foreach (string lExtension in new string[] { ".png", ".ico", ".gif", ".bmp" })
			{
				string lPath = Path.Combine(lFolder.FullName, pName + lExtension);
				if (File.Exists(lPath))
				{
					return lPath;
				}
			}
			return "";
		}

		public bool ContainsIcon(string pName)
		{
			return imageList.Images.ContainsKey(pName);
		}

		public int GetIconIndexForName(string pName)
		{
			return imageList.Images.IndexOfKey(pName);
		}

		public int GetIconIndexForIconTyp(IconTyp pIconTyp)
		{
			return GetIconIndexForName(pIconTyp.ToString());
		}

		public int GetIndexForIconTyp(IconTyp pIconTyp)
		{
			return GetIconIndexForIconTyp(pIconTyp);
		}

		/// <summary>
		/// The image of that index; null when there is none.
		/// </summary>
		public Image GetImageForIndex(int pIndex)
		{
			if (pIndex < 0 || pIndex >= imageList.Images.Count)
			{
				return null;
			}
			return imageList.Images[pIndex];
		}

		public Image GetImageForName(string pName)
		{
			return GetImageForIndex(GetIconIndexForName(pName));
		}

		public Image GetImageForIconTyp(IconTyp pIconTyp)
		{
			return GetImageForName(pIconTyp.ToString());
		}

		public Icon GetIconForIndex(int pIndex)
		{
			return GetIcon(GetImageForIndex(pIndex));
		}

		public Icon GetIconForIconTyp(IconTyp pIconTyp)
		{
			return GetIconForIndex(GetIconIndexForIconTyp(pIconTyp));
		}

		/// <summary>
		/// Full path of the image file of that name in the icon folder; empty when the folder has
		/// none.
		/// </summary>
		public string GetFullPathForName(string pName)
		{
			return GetFilePath(pName);
		}

		/// <summary>
		/// Lets the user pick an image of the list; gives the picked name, or pSelected when the
		/// dialog is cancelled.
		/// </summary>
		public string Show(string pSelected, bool pWithVirtualNames)
		{
			using (ImageListViewer lViewer = new ImageListViewer())
			{
				lViewer.LoadData(this, pSelected, pWithVirtualNames);
				if (lViewer.ShowDialog() == DialogResult.OK)
				{
					return lViewer.PSelectedString;
				}
			}
			return pSelected;
		}

		public static Icon GetIcon(Image pImage)
		{
			if (pImage == null)
			{
				return null;
			}
			using (Bitmap lBitmap = new Bitmap(pImage))
			{
				return Icon.FromHandle(lBitmap.GetHicon());
			}
		}

		public static Image GetImage(Icon pIcon)
		{
			if (pIcon == null)
			{
				return null;
			}
			return pIcon.ToBitmap();
		}
		#endregion
	}
}
