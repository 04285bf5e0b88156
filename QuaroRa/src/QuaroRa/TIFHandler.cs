using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Mehrseitige TIFF-Dateien: in Einzelbilder zerlegen und aus Einzelbildern zusammensetzen
    /// </summary>
    public class TIFHandler
    {
        #region interne Daten
        private string fileName = null;
        #endregion

        #region Construct
        /// <summary>
        /// Konstruktor für eine (mehrseitige) TIFF-Datei
        /// </summary>
        /// <param name="pFileName">DateiName</param>
        public TIFHandler(string pFileName)
        {
            fileName = pFileName;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Speichert jede Seite der TIFF-Datei als eigenes Bild File_1.ext, File_2.ext, ...
        /// </summary>
        /// <param name="pExt">Format der Einzelbilder</param>
        /// <param name="pOutputDir">Zielordner; leer: ein neuer Temp-Ordner</param>
        /// <returns>der Ordner mit den Einzelbildern</returns>
        public DirectoryInfo SaveSingleImages(FileHandler.SingleFileExt pExt, string pOutputDir)
        {
            DirectoryInfo dir = StringHandler.IsFilled(pOutputDir) ? new DirectoryInfo(pOutputDir) : DirectoryHandler.CreateTempFolder();
            DirectoryHandler.EnsureFolder(dir.FullName);
            ImageFormat format = pExt == FileHandler.SingleFileExt.tif ? ImageFormat.Tiff : ImageFormat.Png;
            using (Image image = Image.FromFile(fileName))
            {
                int count = image.GetFrameCount(FrameDimension.Page);
                for (int i = 0; i < count; i++)
                {
                    image.SelectActiveFrame(FrameDimension.Page, i);
                    using (Bitmap page = new Bitmap(image))
                    {
                        page.Save(Path.Combine(dir.FullName, "File_" + (i + 1) + "." + pExt), format);
                    }
                }
            }
            return dir;
        }

        /// <summary>
        /// Setzt die Bilder in der gegebenen Reihenfolge zu einer mehrseitigen TIFF-Datei zusammen
        /// </summary>
        /// <param name="pImages">die Bilder, eines pro Seite</param>
        /// <param name="pFileName">die TIFF-Datei, die erstellt wird</param>
        /// <returns>pFileName, oder null, wenn keine Bilder übergeben wurden</returns>
        public static string CreateTiff(List<FileInfo> pImages, string pFileName)
        {
            if (pImages == null || pImages.Count == 0) return null;
            ImageCodecInfo codec = null;
            foreach (ImageCodecInfo c in ImageCodecInfo.GetImageEncoders())
            {
                if (c.FormatID == ImageFormat.Tiff.Guid) codec = c;
            }
            List<Image> images = new List<Image>();
            try
            {
                foreach (FileInfo fi in pImages)
                {
                    images.Add(Image.FromFile(fi.FullName));
                }
                EncoderParameters parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
                Image first = images[0];
                first.Save(pFileName, codec, parameters);
                parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
                for (int i = 1; i < images.Count; i++)
                {
                    first.SaveAdd(images[i], parameters);
                }
                parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.Flush);
                first.SaveAdd(parameters);
            }
            finally
            {
                foreach (Image image in images)
                {
                    image.Dispose();
                }
            }
            return pFileName;
        }
        #endregion
    }
}
