using System.Drawing;

namespace Ch.QuaroRa.Properties
{
	/// <summary>
	/// The images the designers of the framework read (buttons "sichern" and "laden", the
	/// document type icons, the loading animation). The image files are not part of the tree,
	/// so each is a blank image of the size the controls show.
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap Icon_Word
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap Icon_Excel
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap Icon_PDF
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap ProgressIcon
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap sichern
		{
			get { return new Bitmap(16, 16); }
		}

		internal static Bitmap laden
		{
			get { return new Bitmap(16, 16); }
		}
	}
}
