/*
 * Captures the screen pixels under a Windows Forms control, or the whole primary screen, into a
 * bitmap, and can save that bitmap to disk. The overload that returns an Image does the capture.
 * The overloads that take a file build a target path, capture, and save as PNG or TIFF. The
 * overloads that take a folder build a file name from the current ticks and pass it to the file
 * overloads, so each call ends in the Image capture.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;

using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    public class PrintScreenIG
    {
        /// <summary>
        /// Returns null when the control has no parent form. Otherwise the result is a bitmap at
        /// least 1x1, sized to the control or to the primary screen.
        /// </summary>
        public static Image PrintScreen(Control pControl, bool pFullScreen = false)
        {
            Graphics g = Graphics.FromHwnd(pControl.Handle);
            Form parentForm = pControl.FindForm();
            if (parentForm == null)
                return null;
            Control c = pControl;
            Rectangle bounds = c.Bounds;
            // For a child control, subtracting Location from PointToScreen(Location) gives the
            // screen position of its client origin. For example, with Location (10,20) and the
            // client origin on screen at (300,200), PointToScreen gives (310,220), and the result
            // is (300,200).
            Point p = c.PointToScreen(c.Location);
            if (parentForm == c)
                p = c.Location;
            else
            {
                p.X -= c.Location.X;
                p.Y -= c.Location.Y;
            }
            // Full-screen mode drops the control's geometry and copies the primary screen from its
            // top-left corner.
            if (pFullScreen)
            {
                bounds = Screen.PrimaryScreen.Bounds;
                p = new Point(0, 0);
            }
            Bitmap screenshot = null;
            using (g)
            {
                try
                {
                    if (parentForm == c)
                        screenshot = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height), g);
                    else
                        screenshot = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height), g);
                }
                catch
                {
                    // Math.Max keeps both sides at least 1, because a Bitmap with zero width or
                    // height throws.
                    screenshot = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height), g);
                }
                Graphics imageGraphics = Graphics.FromImage(screenshot);
                using (imageGraphics)
                {
                    imageGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // CopyFromScreen reads what is currently drawn on screen, so windows lying
                    // over the control appear in the image.
                    imageGraphics.CopyFromScreen(p,  new Point(0, 0), screenshot.Size, CopyPixelOperation.SourceCopy);
                }
            }
            return screenshot;
        }

        public static DirectoryInfo PrintScreen(Control pControl, FileHandler.SingleFileExt pExt, string pZusatz = "", DirectoryInfo pSaveFolder = null)
        {
            return PrintScreen(pControl, pExt, false, pZusatz, pSaveFolder);
        }

        public static DirectoryInfo PrintScreen(Control pControl, FileHandler.SingleFileExt pExt, bool pFullScreen, string pZusatz = "", DirectoryInfo pSaveFolder = null)
        {
            // With no folder given, a new temp folder is created. The method returns that folder,
            // not the saved file's path.
            string pPath = pSaveFolder != null ? pSaveFolder.FullName : null;
            if (StringHandler.NotIsFilled(pPath))
                pPath = DirectoryHandler.CreateTempFolder().FullName;
            // A null suffix appends the control name, so a control named "Grid" gives
            // "<ticks>_Grid.png".
            string filename = DateTime.Now.Ticks.ToString();
            if (StringHandler.IsFilled(pZusatz))
                filename = filename + "_" + pZusatz;
            if (pZusatz == null)
                filename = filename + "_" + pControl.Name;
            string pFile = System.IO.Path.Combine(pPath, filename + "." + pExt);
            pFile = PrintScreen(pControl, pExt, pFullScreen, new System.IO.FileInfo(pFile));
            return new DirectoryInfo(pPath);
        }

        public static string PrintScreen(Control pControl, FileHandler.SingleFileExt pExt, FileInfo pSavePath = null)
        {
            return PrintScreen(pControl, pExt, false, pSavePath);
        }

        public static string PrintScreen(Control pControl, FileHandler.SingleFileExt pExt, bool pFullScreen, FileInfo pSavePath = null)
        {
            string pNewPath = pSavePath != null ? pSavePath.FullName : null;
            // With no save path, the file goes to a new temp folder as "<Name>_Print.<ext>".
            if (StringHandler.NotIsFilled(pNewPath))
                pNewPath = System.IO.Path.Combine(DirectoryHandler.CreateTempFolder().FullName, pControl.Name + "_Print." + pExt);
            else
                pNewPath = FileHandler.CreateTempFileName(pNewPath, new DirectoryInfo(System.IO.Path.GetDirectoryName(pNewPath)), "." + pExt);
            Image img = PrintScreenIG.PrintScreen(pControl, pFullScreen);
            if (img != null)
            {
                pNewPath = FileHandler.IterateNameWhileExisting(pNewPath, true, true);
                using (img)
                {
                    // Any extension other than tif is written as PNG data.
                    ImageFormat imgFormat = ImageFormat.Png;
                    switch (pExt)
                    {
                        case FileHandler.SingleFileExt.png:
                            imgFormat = ImageFormat.Png;
                            break;
                        case FileHandler.SingleFileExt.tif:
                            imgFormat = ImageFormat.Tiff;
                            break;
                    }
                    img.Save(pNewPath, imgFormat);
                }
            }
            // If the capture returned null, no file is written, but the computed path is still
            // returned.
            return pNewPath;
        }
    }
}
