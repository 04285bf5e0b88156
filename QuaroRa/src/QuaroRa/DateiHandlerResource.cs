using Ch.QuaroRa;
using Ch.QuaroRa.PDFToImage;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using DocumentFormat.OpenXml.Packaging;
using Janus.Windows.GridEX;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using Spire.Pdf.Widget;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Xps.Packaging;

namespace Ch.QuaroRa {
    /// <summary>
    /// Handling von Dateien die als Image angezeigt werden sollen.
    /// Wichtig ist das die interpretierten Office Files erste page als Drawing.image angezeigt werden
    /// Die Breitenangaben werden im Image in Hight gesetzt damit die gewünschte Breite enthalten ist.
    /// Wird das Word in Hight benötigt dann sollte es umgekehrt gomacht werden.
    /// </summary>
    public class DateiHandler : IDisposable {
        #region interne Daten
        private FileInfo file = null;       
        private Dictionary<FileHandler.SingleFileExt, DirectoryInfo> singleFiles = new Dictionary<FileHandler.SingleFileExt, DirectoryInfo>();
        private List<DirectoryInfo> failedToDelete = new List<DirectoryInfo>();

        private string xpsFile = null;
        private string tifFile = null;
        private string pdfFile = null;
        private bool convertError = false;

        private string testFileName = "";
        #endregion

        #region Construct
        /// <summary>
        /// Konstruktor für Bildhanlding
        /// </summary>
        /// <param name="pFileName">DateiName</param>
        public DateiHandler(string pFileName) {
            if (StringHandler.IsFilled(pFileName)) {
                file = new FileInfo(pFileName);
            }
        }
        /// <summary>
        /// Konstruktor für Bildhanlding
        /// </summary>
        /// <param name="pFile">Datei daten</param>
        public DateiHandler(FileInfo pFile) {
            file = pFile;
        }

        /// <summary>
        /// Siehe IDispose 
        /// wichtig!!!
        /// Es werden alle temporären 
        /// dateien gelöscht
        /// </summary>
        public void Dispose() {
            DeleteSingleFiles();
            DeleteFailed();
        }
        #endregion  


        #region Properties 
        /// <summary>
        /// Gibt true zurück, wenn die Datei exisitert
        /// </summary>
        /// <returns>existiert oder nicht</returns>
        public bool PExists {
            get {
                if (StringHandler.NotIsFilled(file)) return false;
                return file.Exists;
            }
        }
        /// <summary>
        /// Gibt den Mime Type der Datei zurück
        /// </summary>
        public string PMimeTyp {
            get { return FileHandler.GetMimeType(this.PExtension); }
        }
        /// <summary>
        /// Kompletter DateiName mit Extension
        /// </summary>
        public string PFullName {
            get { return file.FullName; }
        }
        /// <summary>
        /// Datei in file.info
        /// </summary>
        public FileInfo PFile {
            get { return file; }
        }
        /// <summary>
        /// Nur der DateiName mit Extension, der Pfad kann über file.Directoryname ausgelesen werden
        /// </summary>
        public string PName {
            get { return file.Name; }
        }
        /// <summary>
        /// Gibt true zurück wenn das Dokument Images enthält
        /// </summary>
        public bool PIsImage {
            get {
                string mime = this.PMimeTyp;
                if (mime.ToLower().Contains("image")) return true;
                return false;
            }
        }
        /// <summary>
        /// FileExtension Punkt getrennt 
        /// </summary>
        public string PExtension {
            get { return file.Extension; }
        }
        /// <summary>
        /// FileExtension ohne Punkt
        /// </summary>
        public string PExtensionPlain {
            get { return file.Extension.Replace(".", ""); }
        }
        /// <summary>
        /// Anzahl der Seiten in der Datei
        /// </summary>
        public int PageCount {
            get {
                List<string> list = GetSingleFilesList(FileHandler.SingleFileExt.png);
                return list.Count;
            }
        }
        #endregion

        #region Copy 
        /// <summary> 
        /// Eine Kopie kann erstellt werden. Insbesondere in Multiuser ist es wichtig 
        /// das die Kopie genutzt wird, da sonst Sharing Ausnahmen auftreten können
        /// wenn die Datei in unterschiedlichen Tasks gemeinsam genutzt wird
        /// </summary>
        /// <returns></returns>
        public DateiHandler Clone() {
            DateiHandler copy = new DateiHandler(file.FullName);
            foreach (KeyValuePair<FileHandler.SingleFileExt, DirectoryInfo> d in singleFiles) {
                copy.singleFiles[d.Key] = this.CopySingleDir(d.Key);
            }
            if (StringHandler.IsFilled(tifFile) && System.IO.File.Exists(tifFile)) {
                copy.tifFile = Copy(new FileInfo(tifFile));
            }
            if (StringHandler.IsFilled(xpsFile) && System.IO.File.Exists(xpsFile)) {
                copy.xpsFile = Copy(new FileInfo(xpsFile));
            }
            return copy;
        }
        #endregion

        #region Convert
        /// <summary>
        /// Alle Images werden aus der Datei herausgeholt und abgespeichert.
        /// Ist das Word oder Xls gibt es auch die möglichkeit die Seitengrösse des Documents heraus zu holen.
        /// Das ist fehlt bei in Image und TIF. Hoffentlich die Auflösung die Benötigt wird
        /// </summary>
        /// <param name="pOutputDir">gibt den Ziel Pfad an wo die Datei abgespeichert werden soll, wird dieser Wert nicht mitgegeben dann wird ein Pfad intern erstellt.</param>
        /// <returns>Gibt die erstellte Datei zurück</returns>
        public FileInfo GetTiff(DirectoryInfo pOutputDir = null) {
            // Once a conversion has failed, every converter returns null so that a broken file is
            // never converted again.
            if (convertError) return null;

            // The combined TIFF is built only once per instance and reused while the file still
            // exists.
            if (StringHandler.IsFilled(tifFile) && System.IO.File.Exists(tifFile)) return new FileInfo(tifFile);

            // Generell werden die Wandlungsergebnisse immer im Exportverzeichnis abgelegt (TEMP falls nichts Anderes angegeben ist)
            tifFile = TIFHandler.CreateTiff(GetSingleFileinfos(FileHandler.SingleFileExt.png), FileHandler.CreateTempFileName(PFullName, ".tif"));

            // Falls nicht im gewuenschten ZielOrdner wird die Datei kopiert
            string fileName = null;
            // The cached file stays in the temp location and only a copy goes to the target
            // folder, so later calls can still reuse the cache.
            if (pOutputDir != null) {
                fileName = FileHandler.CreateTempFileName(tifFile, pOutputDir, "");
                System.IO.File.Copy(tifFile, fileName);
            } else {
                fileName = tifFile;
            }

            return new FileInfo(fileName);
        }
        /// <summary>
        /// Erstellt ein XPS Document
        /// </summary>
        /// <param name="pOutputDir">gibt den Ziel Pfad an wo die Datei abgespeichert werden soll, wird dieser Wert nicht mitgegeben dann wird ein Pfad intern erstellt.</param>
        /// <returns>Gibt die erstellte Datei zurück</returns>
        public FileInfo GetXps(DirectoryInfo pOutputDir = null) {
            if (convertError) return null;

            // The XPS is rebuilt only when there is none yet or the cached file has been removed.
            if (xpsFile == null || !System.IO.File.Exists(xpsFile)) {
                // For anything other than an Office file, OfficeToXps returns the source path
                // itself, so xpsFile can point at the original file.
                xpsFile = OfficeToXps();
            }

            string fileName = null;
            if (pOutputDir != null) {
                fileName = FileHandler.CreateTempFileName(xpsFile, pOutputDir, "");
                System.IO.File.Copy(xpsFile, fileName);
            } else {
                fileName = xpsFile;
            }
            return new FileInfo(fileName);
        }
        /// <summary>
        /// Erstellt ein PDF / XPS Document
        /// </summary>
        /// <param name="pOutputDir">gibt den Ziel Pfad an wo die Datei abgespeichert werden soll, wird dieser Wert nicht mitgegeben dann wird ein Pfad intern erstellt.</param>
        /// <returns>Gibt die erstellte Datei zurück</returns>
        public FileInfo GetPdfOrXps(DirectoryInfo pOutputDir = null) {
            if (convertError) return null;

            // Images are placed into a PDF directly, and all other files go through the Office
            // conversion.
            if (pdfFile == null || !System.IO.File.Exists(pdfFile)) {
                if (this.PIsImage) {
                    pdfFile = ImageToPdf();
                } else {
                    pdfFile = OfficeToPDFOrXPS();
                }
            }

            string fileName = null;
            if (pOutputDir != null) {
                fileName = FileHandler.CreateTempFileName(pdfFile, pOutputDir, "");
                System.IO.File.Copy(pdfFile, fileName);
            } else {
                fileName = pdfFile;
            }
            return new FileInfo(fileName);
        }
        #endregion

        #region Images 
        /// <summary>
        /// Ist ein Image !!! Tif hat keine Page 
        /// </summary>
        public bool HasPages {
            get {
                // Image files count as having no pages, except TIFF, which can hold several
                // frames.
                if (this.PMimeTyp.ToLower().Contains("image")) {
                    if (!this.PExtension.ToLower().Contains(".tif")) return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Gibt die Datei der gewünschten Seite zurück (ein Image Dokument hat immer nur eine Seite, Rückgabe muss geprüft werden)
        /// </summary>
        /// <param name="pPageNum">Seitennummer</param>
        /// <returns>Image der Seite</returns>
        public string GetImageName(int pPageNum) {
            if (convertError) return null;
            // An empty string here means no pages, while null means an earlier conversion failed,
            // so callers must check both.
            if (PageCount <= 0) return "";

            // Page numbers are one-based: valid values run from 1 to PageCount inclusive.
            if (pPageNum < 1 | pPageNum > PageCount) {
                throw new InvalidOperationException("Page to be retrieved is outside the bounds of the total Image file pages.  Please choose a page number that exists.");
            }

            // PageCount and this lookup both use the same sorted PNG list, so index pPageNum - 1
            // matches the counted page.
            string retValue = this.GetList(this.GetSingleFilesDir(FileHandler.SingleFileExt.png))[pPageNum - 1];

            return retValue;
        }
        /// <summary>
        /// Gibt das gewünschten Image zurück (ein Image Dokument hat immer nur eine Seite, Rückgabe muss geprüft werden)
        /// </summary>
        /// <param name="pPageNum">Seitennummer</param>
        /// <returns>Image der Seite</returns>
        public Image GetImage(int pPageNum) {
            if (convertError) return null;
            if (PageCount <= 0) return null;

            if (pPageNum < 1 | pPageNum > PageCount) {
                throw new InvalidOperationException("Page to be retrieved is outside the bounds of the total Image file pages.  Please choose a page number that exists.");
            }

            string imagePath = this.GetList(this.GetSingleFilesDir(FileHandler.SingleFileExt.png))[pPageNum - 1];
            // Image.FromFile keeps the file open until the image is disposed, which can block
            // deleting the page folder.
            return Image.FromFile(imagePath);
        }
        /// <summary>
        /// Get Image for specific page
        /// </summary>
        /// <param name="pPageNum">Page number to be retrieved</param>
        /// <returns>Image</returns>
        public Image GetImageThumb(int pPageNum, int pImgWidth, int pImgHeight) {
            if (convertError) return null;
            if (PageCount <= 0) return null;

            if (pPageNum < 1 | pPageNum > PageCount) {
                throw new InvalidOperationException("Page to be retrieved is outside the bounds of the total Image file pages.  Please choose a page number that exists.");
            }
            Image currentImage = null;
            Image thumbNail = null;
            try {
                // Get File Stream
                string impath = this.GetSingleFilesList(FileHandler.SingleFileExt.png)[pPageNum - 1];
                currentImage = Image.FromFile(impath);

                using (currentImage) {
                    //Eigentlich überlfüssig, aber einige png sind aus irgend einem Grund um 180 Grad gedreht
                    currentImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    currentImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

                    // Breite des Images darf nicht grösser Breite bei Querformat
                    if (currentImage.Width <= pImgWidth) {
                        pImgWidth = currentImage.Width;
                    }
                    // Smaller aspect first
                    int tempimgh = currentImage.Height * pImgWidth / currentImage.Width;

                    // if still too high then put all the way in on the Height
                    if (tempimgh > pImgHeight) {
                        pImgWidth = (currentImage.Width * pImgHeight) / currentImage.Height;
                        tempimgh = pImgHeight;
                    }

                    // sizes are now ok
                    thumbNail = currentImage.GetThumbnailImage(pImgWidth, tempimgh, null, IntPtr.Zero);
                }

                // return the generated image
            } catch (Exception e) {
                throw;
            } finally {
                // cleanup memory
            }
            return thumbNail;
        }
        /// <summary>
        /// Get Images for range of pages inclusive
        /// </summary>
        /// <param name="pStartPageNum">Start page for range</param>
        /// <param name="pEndPageNum">End page for range</param>
        /// <param name="pImgWidth">Html image width</param>
        /// <param name="pImgHeight">Html image height</param>
        /// <returns>Image[] containing specific images</returns>
        public Image[] GetImageThumbs(int pStartPageNum, int pEndPageNum, int pImgWidth, int pImgHeight) {
            if (convertError) return null;

            // This check runs before the end page is widened, so "all pages" (end <= 0) only
            // passes when the start is also 0 or less.
            if (pEndPageNum < pStartPageNum) {
                throw new InvalidOperationException("Endpage must be greater/equal StartPage.");
            }
            // Both bounds are clamped into 1..PageCount. For example, start -3 and end 0 with 5
            // pages gives pages 1 to 5.
            pStartPageNum = Math.Max(1, pStartPageNum);
            if (pEndPageNum <= 0) {
                pEndPageNum = this.PageCount;
            }
            pEndPageNum = Math.Min(this.PageCount, pEndPageNum);

            List<Image> retValue = new List<Image>();

            for (int i = pStartPageNum; i <= pEndPageNum; i++) {
                retValue.Add(GetImageThumb(i, pImgWidth, pImgHeight));
            }
            // return the generated image
            return retValue.ToArray();
        }
        #endregion

        #region Output Helper        
        #region  SingleDirectories 
        /// <summary>
        /// DelectSingFiles wird zwar schon beim Dispose aufgerufen aber für den
        /// Fall das man die Datei aussen raushalten will.
        /// keine dateien werden mehr eingelesen
        /// </summary>
        public void DeleteSingleFiles() {
            // The loop runs over a copy of the keys, because DeleteSingleFiles(pExt) removes
            // entries from the dictionary.
            foreach (FileHandler.SingleFileExt d in new List<FileHandler.SingleFileExt>(this.singleFiles.Keys)) {
                DeleteSingleFiles(d);
            }
        }
        /// <summary>
        /// Dateien löschen wenn möglich 
        /// Ausnahmen gibt es je nach lock Zustand des Explorers
        /// Ausnahmen werden gelogt, ist aber nicht schlimm, 
        /// Ausnahmen werden im Failed Ordner festgehalten und dort am Ende wieder gelöscht
        /// </summary>
        public void DeleteSingleFiles(FileHandler.SingleFileExt pExt) {
            if (this.singleFiles.ContainsKey(pExt)) {
                DirectoryInfo dir = this.singleFiles[pExt]; ;
                // A folder that cannot be deleted, for example because it is locked, is kept in
                // failedToDelete and retried on Dispose.
                if (!DirectoryHandler.Delete(dir, true)) {
                    if ((dir != null) && (dir.Exists)) {
                        failedToDelete.Add(dir);
                    }
                }
                // The entry is removed even when deletion failed, so the next request converts
                // into a new folder.
                singleFiles.Remove(pExt);
            }
        }

        /// <summary>
        /// Meldet nicht gelöchte dateien, am Ende alle Löschen wenn möglich
        /// </summary>
        private void DeleteFailed() {
            // The loop runs over a copy, because successfully handled entries are removed from the
            // list.
            foreach (DirectoryInfo dir in new List<DirectoryInfo>(failedToDelete)) {
                if (!DirectoryHandler.Delete(dir, true)) {
                    // An entry is dropped only when Delete reported failure but the folder is gone
                    // anyway. Entries that are still present stay listed.
                    if ((dir != null) && (!dir.Exists)) {
                        failedToDelete.Remove(dir);
                    }
                }
            }
        }

        /// <summary>
        /// der Directory Pfad wird zurück gegeben wo die ganzen kleinen single word, excel, tif, image Dateien gespeichert wurden, die am Ende auch wieder zu löschen sind
        /// </summary>
        /// <returns>eine Liste der einzelnen Image Dateien</returns>
        public List<string> GetSingleFilesList(FileHandler.SingleFileExt pExt) {
            List<string> retVal = new List<string>();
            DirectoryInfo dir = this.GetSingleFilesDir(pExt);
            foreach (FileInfo f in GetSortedFiles(dir)) {
                retVal.Add(f.FullName);
            }
            return retVal;
        }

        /// <summary>
        /// der Directory Pfad wird zurück gegeben wo die ganzen kleinen single word, excel, tif, image Dateien gespeichert wurden, die am Ende auch wieder zu löschen sind
        /// </summary>
        /// <returns>eine Liste der einzelnen Image Dateien</returns>
        public List<FileInfo> GetSingleFileinfos(FileHandler.SingleFileExt pExt) {
            DirectoryInfo dir = this.GetSingleFilesDir(pExt);
            return GetSortedFiles(dir);
        }

        /// <summary>
        /// Der Inhalt des Directories wird zurück gegeben, mit der sicherheit das files in der korrekten Reihenfolenge sind.
        /// In der Reihenfolge des spätern Aufrufes wird die Direktory abgelegt (Es können nicht alle Files auf einmal erstelled werden)
        /// Manche Filintner (5) daten, wenn es im gleichen millisekunden Rythmus erstellt werden.
        /// daher wird zusätlich die Länge des FullNames an den Key angehengt
        /// daher wird zusätzlich der gefolgige name vorne an den key angehängt
        /// </summary>
        /// <param name="pDir">Verzeichniss das ausgelesen werden soll</param>
        /// <returns>eine sortierte Liste</returns>
        private List<FileInfo> GetSortedFiles(DirectoryInfo pDir) {
            // Refresh is needed because DirectoryInfo caches Exists, and the folder may have been
            // written after this object was created.
            if (pDir != null) pDir.Refresh();
            List<FileInfo> retval = new List<FileInfo>();

            SortedDictionary<string, FileInfo> sort = new SortedDictionary<string, FileInfo>();
            if ((pDir != null) && (pDir.Exists)) {
                foreach (FileInfo f in pDir.GetFiles()) {
                    // Sort key: write ticks, then the name length padded to 4 digits, then the
                    // name. With equal ticks, "File_2.png" (length 10, "0010") sorts before
                    // "File_10.png" (length 11, "0011"). Two files with equal ticks, length and
                    // stem, such as File_1.png and File_1.tif, share one key, and the last one
                    // read wins.
                    sort[f.LastWriteTime.Ticks + "_" + StringHandler.AlignRight(f.Name.Length.ToString(), 4, '0') + "_" + Path.GetFileNameWithoutExtension(f.Name)] = f;
                }
            }
            retval.AddRange(sort.Values);

            return retval;
        }
        /// <summary>
        /// Returns the SingleFilesDir we have to convert if it does not already exist
        /// </summary>
        /// <returns></returns>
        public DirectoryInfo GetSingleFilesDir(FileHandler.SingleFileExt pExt) {
            return this.ConvertToSingleFiles(pExt);
        }

        /// <summary>
        /// Konvertiert die Datei in einzelne Jpgs bzw Png
        /// </summary>       
        private DirectoryInfo ConvertToSingleFiles(FileHandler.SingleFileExt pExt) {
            // This check must come before the cache lookup, because a failed conversion stores
            // null under the key and Exists would then throw.
            if (convertError) return null;
            if (this.singleFiles.ContainsKey(pExt)) {
                // A cached folder is reused only while it still exists on disk. Otherwise the file
                // is converted again.
                if (this.singleFiles[pExt].Exists) return this.singleFiles[pExt];
            }
            string DirInfoPath = "";
            // Only the extensions listed here are converted. Any other extension leaves the path
            // empty and marks the conversion as failed.
            switch (Path.GetExtension(file.Extension).ToLower().Replace(".", "")) {
                case "doc":
                case "docx":
                case "xls":
                case "xlsx":
                case "ppt":
                case "pptx":
                    DirInfoPath = this.OfficeToImages(pExt);
                    break;
                case "xps":
                    DirInfoPath = this.XpsToImages(pExt);
                    break;
                case "bmp":
                case "png":
                case "ico":
                case "jpg":
                case "jpeg":
                    // Copy the source file and use it for this document. This way the temporary file could simply be deleted later on.
                    string CopyFileName = FileHandler.CreateTempFileName(this.file.FullName, "");
                    System.IO.File.Copy(this.PFullName, CopyFileName);
                    DirInfoPath = Path.GetDirectoryName(CopyFileName);
                    break;
                case "tif":
                case "tiff":
                    DirInfoPath = this.TiffToImages(pExt);
                    break;
                case "pdf":
                    DirInfoPath = this.PdfToImages(pExt);
                    break;
            }
            // An empty path sets convertError, which blocks all further conversions and queries on
            // this instance.
            if (StringHandler.NotIsFilled(DirInfoPath)) {
                this.convertError = true;
                this.singleFiles[pExt] = null;
            } else {
                this.singleFiles[pExt] = new DirectoryInfo(DirInfoPath);
            }
            return this.singleFiles[pExt];
        }
        /// <summary>
        /// Kovertiert mittels Ghostscript
        /// </summary>
        /// <returns>OutputPfad</returns>
        private string GhostToImages(FileHandler.SingleFileExt pExt) {
            // The output folder is created and returned whatever the conversion result is, so a
            // failed render yields an existing but empty folder.
            string outDir = DirectoryHandler.CreateTempFolder().FullName;
            try {
                string outputFormat = "png256";
                int resolutionX = 250;
                int resolutionY = 250;
                // PNG pages are rendered at 250 dpi and TIFF pages at 100 dpi. Any other format
                // keeps the png256 defaults set above.
                switch (pExt) {
                    case FileHandler.SingleFileExt.png:
                        outputFormat = "png256";
                        resolutionX = 250;
                        resolutionY = 250;
                        break;
                    case FileHandler.SingleFileExt.tif:
                        outputFormat = "tiff24nc";
                        resolutionX = 100;
                        resolutionY = 100;
                        break;
                }
                PDFConvert pdfconverter = new PDFConvert();
                bool converted = false;

                pdfconverter.RenderingThreads = -1;
                pdfconverter.TextAlphaBit = 4;
                pdfconverter.TextAlphaBit = 4;
                pdfconverter.OutputToMultipleFile = true;
                pdfconverter.ResolutionX = resolutionX;
                pdfconverter.ResolutionY = resolutionY;
                pdfconverter.FirstPageToConvert = -1;
                pdfconverter.LastPageToConvert = -1;
                pdfconverter.FitPage = true;
                pdfconverter.JPEGQuality = 10;
                pdfconverter.OutputFormat = outputFormat;

                string outputfullfilename = Path.Combine(outDir, this.file.Name);
                // The output name gets the extension of the requested page format, for example
                // "report.pdf" becomes "report.png".
                outputfullfilename = Path.ChangeExtension(outputfullfilename, "." + pExt.ToString());
                DirectoryHandler.EnsureFolder(outDir);
                converted = pdfconverter.Convert(this.file.FullName, outputfullfilename);
            } finally {
            }

            return outDir;
        }
        /// <summary>
        /// Konvertiert ein Pdf mittels Spire in einzelne Images
        /// </summary>       
        /// <returns>OutputPfad</returns>
        private string SpireToImages() {
            PDFConvert pdfconverter = new PDFConvert();
            string outDir = DirectoryHandler.CreateTempFolder().FullName;
            DirectoryHandler.EnsureFolder(outDir);
            bool converted = pdfconverter.ConvertWithSpire(this.file.FullName, outDir);
            return outDir;
        }
        /// <summary>
        /// Copied den Ordner ohne die Datei des Ordners
        /// </summary>
        /// <param name="pDir">die zu kopierenden Files</param>
        /// <param name="pToFolder">das Zielverzeichniss, wird dies nicht angegeben wird ein temporärer Ordner erstellt</param>
        /// <returns></returns>
        public DirectoryInfo Copy(DirectoryInfo pDir, DirectoryInfo pToFolder = null) {
            DirectoryInfo todir = pToFolder;
            // Without a target folder, a new temp folder is created. Its contents are copied, not
            // moved.
            if (StringHandler.NotIsFilled(todir)) todir = DirectoryHandler.CreateTempFolder();
            DirectoryHandler.CopyAll(pDir, todir);
            return todir;
        }
        /// <summary>
        /// Copied den Ordner ohne die Dateien des Ordners Name des Ordners mit einzelnen Bildern
        /// </summary>
        /// <returns></returns>
        public DirectoryInfo CopySingleDir() {
            return Copy(this.GetSingleFilesDir(FileHandler.SingleFileExt.png));
        }
        /// <summary>
        /// Copied den Ordner ohne die Dateien des Ordners Name des Ordners mit einzelnen Bildern
        /// </summary>
        /// <param name="pExt">Typ der einzelnen Dateien</param> 
        /// <returns></returns>
        public DirectoryInfo CopySingleDir(FileHandler.SingleFileExt pExt) {
            return Copy(this.GetSingleFilesDir(pExt));
        }
        /// <summary>
        /// Kopiert die Datei in einen ggf. neu erstellten neu erstellten Folder
        /// </summary>
        /// <param name="pFile">Datei die kopiert werden soll</param>
        /// <param name="pToFolder">wenn der Ordner nicht angegeben wird dann wird ein temporärer Ordner erstellt
        /// </param>
        public string Copy(FileInfo pFile, DirectoryInfo pToFolder = null) {
            DirectoryInfo tFolder = pToFolder;
            if (StringHandler.NotIsFilled(tFolder)) tFolder = DirectoryHandler.CreateTempFolder();
            // The target name is made by CreateTempFileName in the chosen folder, so the source
            // file stays where it is.
            string filePath = FileHandler.CreateTempFileName(pFile.FullName, tFolder, null);
            System.IO.File.Copy(pFile.FullName, filePath);
            return filePath;
        }

        /// <summary>
        /// Gibt eine Liste der Dateinamen mit Vollem Pfad zurück,
        /// diese sie sich im Folder Pfad befinden
        /// </summary>
        /// <param name="pDir">der Ordner</param>
        /// <returns>Eine Liste mit Dateinamen</returns>
        public List<string> GetList(DirectoryInfo pDir) {
            List<string> retList = new List<string>();
            foreach (FileInfo f in GetSortedFiles(pDir)) {
                retList.Add(f.FullName);
            }
            return retList;
        }
        /// <summary>
        /// Gibt eine Liste der Dateinamen mit Vollem Pfad zurück,
        /// diese sie sich im Folder Pfad befinden
        /// </summary>
        /// <param name="pDir">der Ordner</param>
        /// <returns>Eine Liste mit Dateinamen</returns>
        public List<FileInfo> GetFileInfos(DirectoryInfo pDir) {
            return GetSortedFiles(pDir);
        }
        #endregion 

        #region  Document Converting
        /// <summary>
        /// Converts a Word document to a PDF/XPS file Format. to convert docs, docx, html too ...
        /// </summary>
        /// <returns>converted DateiName</returns>
        private string OfficeToPDFOrXPS() {
            return FileHandler.CreatePDFOrXPS(this.PFullName, null);
        }
        /// <summary>
        /// Converts a Word document to a PDF/XPS file Format. to convert docs, docx, html too ...
        /// </summary>
        /// <returns>converted DateiName</returns>
        private string OfficeToXps() {
            // A missing source is passed back unchanged, and OfficeToImages then treats it like a
            // file that was not converted.
            if (!StringHandler.IsFilled(this.PFullName) || !File.Exists(this.PFullName)) {
                return this.PFullName;
            }

            string retFile = this.PFullName;
            //Apply allowed formats for conversion
            List<string> officeExtensions = new List<string>();
            officeExtensions.Add(".doc");
            officeExtensions.Add(".docx");
            officeExtensions.Add("htmldoc");
            officeExtensions.Add(".xls");
            officeExtensions.Add(".xlsx");
            officeExtensions.Add(".ppt");
            officeExtensions.Add(".pptx");

            // For non-Office extensions, the source path is returned as is. Callers compare
            // against PFullName so they never delete the source folder.
            if (!officeExtensions.Contains(Path.GetExtension(retFile).ToLower())) {
                return retFile;
            }
            // Find XPS printer in the printer list (factory code)
            PrinterSettings settings = new PrinterSettings();
            bool exists = false;
            foreach (string printer in PrinterSettings.InstalledPrinters) {
                if (printer.ToLower().Contains("xps")) {
                    // The first printer whose name contains "xps" becomes the system default for
                    // the print job. The finally block restores the previous default.
                    DefaultPrinterAPI.SetDefaultPrinter(printer, true);
                    exists = true;
                    break;
                }
            }

            if (!exists) {
                // Office printing needs an XPS printer, so conversion cannot run without one.
                throw new Exception("XPS-Printer not installed.\nPlease contact your Systemadministrator");
            }

            try {
                //Lets store the converted data
                string newFile = FileHandler.CreateTempFileName(PFullName, ".xps");
                // The print output goes into a temp .xps file instead of to paper.
                settings.PrintFileName = newFile;
                settings.PrintToFile = true;

                string extension = Path.GetExtension(PFullName).ToLower();

                // General WORD convert. In the future maybe we have to convert HTML separate too
                // Create Xps doc
                if (extension.Equals(".doc") || extension.Equals(".docx") || extension.Equals(".htmldoc")) {
                    WordLoaderCom.PrintDoc(PFullName, new WordLoaderCom.PrintOptions(settings));
                    retFile = settings.PrintFileName;
                } else if (extension.Equals(".xls") || extension.Equals(".xlsx")) {// to optional think about Excel boder
                    ExcelLoaderCom.PrintDoc(PFullName, new ExcelLoaderCom.PrintOptions(settings));
                    retFile = settings.PrintFileName;
                } else if (extension.Equals(".ppt") || extension.Equals(".pptx")) {
                    // PowerPoint prints from a temp copy, so the source file is not held open by
                    // the application.
                    string powerTmp = FileHandler.CreateTempFileName(this.PFullName, "");
                    File.Copy(this.PFullName, powerTmp);
                    PowerPointLoader.PrintDoc(powerTmp, new PowerPointLoader.PrintOptions(settings));
                    retFile = settings.PrintFileName;
                }
            } catch (Exception ex) {
                LoggerIG.FatalEx(this, ex);
                retFile = "";
                // The error is logged and then rethrown, so the assignment above never reaches a
                // caller.
                throw;
            } finally {
                // The previous default printer is restored on success and on failure alike.
                DefaultPrinterAPI.RestoreDefaultPrinter();
            }
            return retFile;
        }
        /// <summary>
        /// Converts the Office Files (doc, docx, xls, xlsx, ppt, pptx) with word/Excel/Powerpoint Interop to xps and will 
        /// Convert to single Tifs or Pngs Images afterwarts.
        /// </summary>
        /// <returns>Path to Single Tifs/Pngs</returns>
        private string OfficeToImages(FileHandler.SingleFileExt pExt) {
            //Get the path to the office file
            if (StringHandler.NotIsFilled(this.PFullName) || !File.Exists(this.PFullName)) {
                return "";
            }

            string retFile = OfficeToXps();
            // An empty path or a missing XPS file means the conversion produced nothing.
            if (StringHandler.NotIsFilled(retFile) || !File.Exists(retFile)) {
                return "";
            }

            //Convert xps to Singles tif/pngs
            try {
                return XpsToImages(pExt, retFile);
            } finally {
                // Only remove the Temp File if the PFullname is registered for conversation.
                try {
                    // The temp XPS folder is removed only when the XPS is a separate converted
                    // file, never when it is the source itself. Errors during cleanup are ignored.
                    if (this.PFullName != retFile) {
                        DirectoryHandler.Delete(Path.GetDirectoryName(retFile), true);
                    }
                } catch {
                }
            }
        }
        /// <summary>
        /// Converts the Office Files (xps) with Indirect XpsDocument to Single Files Images (png/tif).
        /// </summary>
        /// <param name="pExt"></param>
        /// <param name="pXpsFileNmae">Ausgabe dateiName / pfad</param>
        /// <returns>Path to Singel Tiff/jpg</returns>
        private string XpsToImages(FileHandler.SingleFileExt pExt, string pXpsFileNmae = null) {
            string path = pXpsFileNmae;
            if (StringHandler.NotIsFilled(path)) {
                path = this.PFullName;
            }
            // An empty string signals failure to ConvertToSingleFiles.
            if (StringHandler.NotIsFilled(path) || !File.Exists(path)) {
                return "";
            }


            string outPath = DirectoryHandler.CreateTempFolder().FullName;
            //Convert xps to Singles tif/pngs
            try {
                Int32 timo = 10;
                XpsDocument xpsdocument = null;
                FixedDocumentSequence fixedSequence = null;
                // Opening is tried up to 10 times with a 1 second pause, about 10 seconds in all,
                // because the printed XPS may still be locked or incomplete.
                while ((xpsdocument == null || fixedSequence == null) && timo > 0) {
                    try {
                        xpsdocument = new XpsDocument(path, FileAccess.Read);
                        fixedSequence = xpsdocument.GetFixedDocumentSequence();
                    } catch (Exception ex) {
                        string exres = ex.Message;
                        exres = exres ?? "";
                    }

                    if (xpsdocument == null || fixedSequence == null) {
                        System.Threading.Thread.Sleep(1000); //1000 millisekunden sind nicht genug oder liegt es eher an der xps Datei,
                    }
                    timo--;

                }

                int cnt = 0;
                using (xpsdocument) {
                    // If the document never opened, fixedSequence is null here. The resulting
                    // exception is caught below, logged, and turned into "".
                    for (int i = 0; i < fixedSequence.DocumentPaginator.PageCount; i++) {
                        cnt++;
                        DocumentPage page = fixedSequence.DocumentPaginator.GetPage(i);
                        using (page) {
                            // Rendering at 96 dpi makes one pixel equal one WPF unit, so page.Size
                            // is used directly as the pixel size.
                            RenderTargetBitmap bitmap = new RenderTargetBitmap((int)page.Size.Width, (int)page.Size.Height, 96, 96, System.Windows.Media.PixelFormats.Default);
                            bitmap.Render(page.Visual);
                            if (pExt == FileHandler.SingleFileExt.tif) {
                                TiffBitmapEncoder encoder = new TiffBitmapEncoder();
                                encoder.Compression = TiffCompressOption.Default;               //Wir haben gestaunt was da alles gemacht wird
                                encoder.Frames.Add(BitmapFrame.Create(bitmap));
                                // For multiple outputs ....
                                string mulfilename = System.IO.Path.Combine(outPath, "File_" + cnt + ".tif");
                                FileStream fs = new FileStream(mulfilename, FileMode.Create);
                                using (fs) {
                                    encoder.Save(fs);
                                }
                            } else if (pExt == FileHandler.SingleFileExt.png) {
                                PngBitmapEncoder encoder = new PngBitmapEncoder();
                                encoder.Frames.Add(BitmapFrame.Create(bitmap));
                                // For multiple outputs ....
                                string mulfilename = System.IO.Path.Combine(outPath, "File_" + cnt + ".png");

                                FileStream fs = new FileStream(mulfilename, FileMode.Create);
                                using (fs) {
                                    encoder.Save(fs);
                                }
                            }

                        }
                    }
                }

            } catch (Exception ex) {
                LoggerIG.FatalEx(this, ex);
                return "";
            }

            return outPath;
        }
        /// <summary>
        /// Converts a Pdf To Tif Format
        /// </summary>
        /// <returns>converted DateiName</returns>
        private string PdfToImages(FileHandler.SingleFileExt pExt) {
            // The database setting takes priority. The application config is read only when the
            // database value is empty.
            string p2tConverter = ALServices.ALInitGetWertFor(IALInitInfoServBase.InitSchluessel.Pdf2TiffConverter);
            if (!ALServices.ALInitIsFilled(p2tConverter)) {
                p2tConverter = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.Pdf2TiffConverter, false);
            }
            // Any value containing "spire", in any case, selects Spire. Everything else, including
            // an empty value, uses Ghostscript.
            if (StringHandler.IsFilled(p2tConverter) && p2tConverter.ToLower().Contains("spire")) {
                return SpireToImages();
            } else {
                return GhostToImages(pExt);
            }
        }

        private string TiffToImages(FileHandler.SingleFileExt pExt) {
            TIFHandler tif = new TIFHandler(this.PFullName);
            return tif.SaveSingleImages(pExt, "").FullName;
        }
        /// <summary>
        /// Converts an image file or a bmp file into a pdf file, lossless
        /// </summary>
        /// <returns>converted DateiName</returns>
        private string ImageToPdf() {
            // The PDF is named after the source file in the user's temp folder, so sources with
            // the same name overwrite each other's PDF.
            string outDir = ConfigurationBase.PInstance.PUserLocalTempFolder.FullName;
            // Initiialize PDF 
            PdfDocument dokument = new PdfDocument();
            PdfPageBase page = dokument.Pages.Add();
            PdfImage image = PdfImage.FromFile(this.PFile.FullName);
            // The image is drawn at the page origin without scaling, so a large image can extend
            // past the page.
            page.Canvas.DrawImage(image, new PointF(0, 0));
            string filename = Path.GetFileNameWithoutExtension(this.PFile.FullName);
            filename += ".pdf";
            outDir = Path.Combine(outDir, filename);

            dokument.SaveToFile(outDir);
            return outDir;
        }

        /// <summary>
        /// Converts the Singles Images (png/jpg) to Tif Format to optional use it for scan
        /// </summary>
        /// <returns>converted DateiName</returns>
        private string ImagesToTiff() {
            string filename = FileHandler.CreateTempFileName(this.PFullName, ".tif");
            return TIFHandler.CreateTiff(GetFileInfos(this.GetSingleFilesDir(FileHandler.SingleFileExt.png)), filename);
        }
        #endregion
        #endregion

        #region Image Helper 
        /// <summary>
        /// Bildgrösse bei Kamerabildern vekleinern
        /// </summary>
        /// <param name="pBitmap"></param>
        /// <param name="pMaxKiloByte"></param>
        /// <returns></returns>
        public static Bitmap CompressImage(Bitmap pBitmap, long pMaxKiloByte) {
            MemoryStream oSw = null;
            // Work is done on a clone, so the bitmap passed in is left unchanged.
            Image oImg = (Image)pBitmap.Clone();
            Image oImgCompessed = null;
            try {
                oSw = new MemoryStream();
                using (oSw) {
                    oImg.Save(oSw, ImageFormat.Png);
                    // The limit in kilobytes is compared with the byte length of the PNG encoding.
                    long lLength = oSw.Length;

                    // Each pass shrinks both sides to 90 %. For example, 1000 x 800 becomes 900 x
                    // 720 and then 810 x 648, until the encoded size fits.
                    while (lLength > pMaxKiloByte * 1024) {
                        // create the thumbnail
                        oImg = oImg.GetThumbnailImage(Convert.ToInt32(oImg.Width * 0.9), Convert.ToInt32(oImg.Height * 0.9), null, IntPtr.Zero);

                        MemoryStream oSwThumnail = new MemoryStream();
                        using (oSwThumnail) {
                            oImg.Save(oSwThumnail, ImageFormat.Png);
                            lLength = oSwThumnail.Length;
                            using (Image oTmp = System.Drawing.Image.FromStream(oSwThumnail)) {
                                oImg = new Bitmap(oTmp);
                            }
                        }


                    }
                    oImgCompessed = oImg;
                }
            } catch (Exception e) {
                throw;
            } finally {
                // cleanup memory
            }
            return (Bitmap)oImgCompessed;
        }
        #endregion
    }

    #region StringWriter with Encoding
    /// <summary>
    /// Tem um StringWriter com Encoding settings default UTF-8
    /// </summary>
    public class StringWriterIG : StringWriter {
        private readonly Encoding encoding;
        /// <summary>
        /// fornece encoding settings
        /// </summary>
        public override Encoding Encoding {
            // This reports the encoding given to the constructor instead of StringWriter's UTF-16
            // default, so XML written through this writer declares that encoding.
            get { return encoding; }
        }
        /// <summary>
        /// StringWriter com Encoding info, default seria UnicodeEncoding = UTF-16 ou StringWriter()
        /// </summary>
        /// <param name="pEncoding">Encoding settings default UTF-8</param>
        public StringWriterIG(Encoding pEncoding) { encoding = pEncoding; }
    }
    #endregion
}
