/*
 * Turns PDF pages into image files in one of two ways. Convert builds a Ghostscript command line
 * from the properties and runs it inside the process through the native gsapi functions.
 * ConvertWithSpire renders each page with Spire.Pdf instead. RunGhostscript marshals the arguments
 * to UTF-8 C strings, then, under one lock, creates an instance, sets the argument encoding, runs
 * the arguments, exits and deletes the instance. The small wrappers pick the native binding for
 * the platform. Both paths report failure as false rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Spire.Pdf;

namespace Ch.QuaroRa.PDFToImage
{
    /// <summary>
    /// Wandelt PDF-Dateien über die Ghostscript-Bibliothek (gsdll32/gsdll64.dll unter Windows,
    /// libgs.so.10 unter Linux) oder über Spire.Pdf in Bilder um
    /// </summary>
    public class PDFConvert
    {
        #region Ghostscript API
        /// <summary>
        /// Binding to the 32-bit Windows library, used when IntPtr.Size is not 8 and the platform
        /// is not Unix.
        /// </summary>
        private static class GsWin32
        {
            [DllImport("gsdll32.dll")] public static extern int gsapi_new_instance(out IntPtr pInstance, IntPtr pCallerHandle);
            [DllImport("gsdll32.dll")] public static extern int gsapi_set_arg_encoding(IntPtr pInstance, int pEncoding);
            [DllImport("gsdll32.dll")] public static extern int gsapi_init_with_args(IntPtr pInstance, int pArgc, IntPtr[] pArgv);
            [DllImport("gsdll32.dll")] public static extern int gsapi_exit(IntPtr pInstance);
            [DllImport("gsdll32.dll")] public static extern void gsapi_delete_instance(IntPtr pInstance);
        }

        /// <summary>
        /// Binding to the 64-bit Windows library, chosen when IntPtr.Size is 8.
        /// </summary>
        private static class GsWin64
        {
            [DllImport("gsdll64.dll")] public static extern int gsapi_new_instance(out IntPtr pInstance, IntPtr pCallerHandle);
            [DllImport("gsdll64.dll")] public static extern int gsapi_set_arg_encoding(IntPtr pInstance, int pEncoding);
            [DllImport("gsdll64.dll")] public static extern int gsapi_init_with_args(IntPtr pInstance, int pArgc, IntPtr[] pArgv);
            [DllImport("gsdll64.dll")] public static extern int gsapi_exit(IntPtr pInstance);
            [DllImport("gsdll64.dll")] public static extern void gsapi_delete_instance(IntPtr pInstance);
        }

        /// <summary>
        /// Binding used on both Linux and macOS, as IsUnix reports.
        /// </summary>
        private static class GsUnix
        {
            [DllImport("libgs.so.10")] public static extern int gsapi_new_instance(out IntPtr pInstance, IntPtr pCallerHandle);
            [DllImport("libgs.so.10")] public static extern int gsapi_set_arg_encoding(IntPtr pInstance, int pEncoding);
            [DllImport("libgs.so.10")] public static extern int gsapi_init_with_args(IntPtr pInstance, int pArgc, IntPtr[] pArgv);
            [DllImport("libgs.so.10")] public static extern int gsapi_exit(IntPtr pInstance);
            [DllImport("libgs.so.10")] public static extern void gsapi_delete_instance(IntPtr pInstance);
        }

        /// <summary>
        /// Ghostscript erlaubt nur eine Instanz pro Prozess
        /// </summary>
        private static readonly object gsLock = new object();
        /// <summary>
        /// Passed to gsapi_set_arg_encoding before init, so Ghostscript reads argv as the UTF-8
        /// bytes built in RunGhostscript.
        /// </summary>
        private const int GS_ARG_ENCODING_UTF8 = 1;
        #endregion

        #region Properties
        /// <summary>Ghostscript-Device, z.B. png256, png16m, tiff24nc, jpeg</summary>
        public string OutputFormat { get; set; } = "png16m";
        /// <summary>Auflösung horizontal in dpi</summary>
        public int ResolutionX { get; set; } = 96;
        /// <summary>Auflösung vertikal in dpi</summary>
        public int ResolutionY { get; set; } = 96;
        /// <summary>Erste Seite (ab 1); -1: ab der ersten Seite</summary>
        public int FirstPageToConvert { get; set; } = -1;
        /// <summary>Letzte Seite; -1: bis zur letzten Seite</summary>
        public int LastPageToConvert { get; set; } = -1;
        /// <summary>true: eine Datei pro Seite (Name_1.png, Name_2.png, ...)</summary>
        public bool OutputToMultipleFile { get; set; } = false;
        /// <summary>Kantenglättung für Text (1, 2 oder 4 Bit); -1: Vorgabe von Ghostscript</summary>
        public int TextAlphaBit { get; set; } = -1;
        /// <summary>Anzahl Threads beim Rendern; -1: Vorgabe von Ghostscript</summary>
        public int RenderingThreads { get; set; } = -1;
        /// <summary>true: die Seite wird in die Seitengrösse eingepasst</summary>
        public bool FitPage { get; set; } = false;
        /// <summary>JPEG-Qualität 0..100; 0 oder kleiner: Vorgabe von Ghostscript</summary>
        public int JPEGQuality { get; set; } = 0;
        #endregion

        #region Convert
        /// <summary>
        /// Wandelt pInputFile mit Ghostscript in Bilder um
        /// </summary>
        /// <param name="pInputFile">die PDF-Datei</param>
        /// <param name="pOutputFile">Ausgabedatei; bei OutputToMultipleFile wird vor der Endung die Seitennummer eingefügt</param>
        /// <returns>true, wenn Ghostscript ohne Fehler gelaufen ist</returns>
        public bool Convert(string pInputFile, string pOutputFile)
        {
            // A missing input file returns false without loading Ghostscript.
            if (!File.Exists(pInputFile)) return false;
            List<string> args = new List<string>();
            // Das erste Argument ist wie bei der Kommandozeile der Programmname und wird ignoriert
            args.Add("gs");
            // NOPAUSE and BATCH stop Ghostscript from prompting between pages and make it exit
            // after the input; SAFER limits its file access; QUIET suppresses startup messages.
            args.Add("-dNOPAUSE");
            args.Add("-dBATCH");
            args.Add("-dSAFER");
            args.Add("-dQUIET");
            args.Add("-sDEVICE=" + OutputFormat);
            // With the defaults this yields "-r96x96".
            args.Add(string.Format("-r{0}x{1}", ResolutionX, ResolutionY));
            // Page limits are passed only when positive; the default -1 (or 0) omits the switch,
            // so Ghostscript starts at the first page or runs to the last.
            if (FirstPageToConvert > 0) args.Add("-dFirstPage=" + FirstPageToConvert);
            if (LastPageToConvert > 0) args.Add("-dLastPage=" + LastPageToConvert);
            // The optional tuning switches follow the same rule: a value of 0 or less leaves the
            // Ghostscript default in place.
            if (TextAlphaBit > 0) args.Add("-dTextAlphaBits=" + TextAlphaBit);
            if (RenderingThreads > 0) args.Add("-dNumRenderingThreads=" + RenderingThreads);
            if (FitPage) args.Add("-dPDFFitPage");
            if (JPEGQuality > 0) args.Add("-dJPEGQ=" + JPEGQuality);
            string output = pOutputFile;
            if (OutputToMultipleFile)
            {
                // Example: "C:\out\scan.png" becomes "C:\out\scan_%d.png", and Ghostscript
                // replaces %d with the page number 1, 2, and so on. A "%" in the base name is
                // doubled so Ghostscript reads it as a literal percent sign.
                output = Path.Combine(Path.GetDirectoryName(pOutputFile), Path.GetFileNameWithoutExtension(pOutputFile).Replace("%", "%%") + "_%d" + Path.GetExtension(pOutputFile));
            }
            args.Add("-sOutputFile=" + output);
            // The input file comes after all options, as on the gs command line.
            args.Add(pInputFile);
            return RunGhostscript(args);
        }

        /// <summary>
        /// Wandelt pInputFile mit Spire.Pdf in PNG-Bilder File_1.png, File_2.png, ... in pOutputDir um
        /// </summary>
        /// <returns>true, wenn alle Seiten geschrieben wurden</returns>
        public bool ConvertWithSpire(string pInputFile, string pOutputDir)
        {
            // Any exception, such as an unreadable PDF or a missing output directory, is logged
            // and turns into false. Pages saved before the failure stay on disk.
            try
            {
                PdfDocument document = new PdfDocument();
                document.LoadFromFile(pInputFile);
                // Page indexes start at 0 but the file names start at 1: page 0 is written as
                // File_1.png.
                for (int i = 0; i < document.Pages.Count; i++)
                {
                    using (Image image = document.SaveAsImage(i))
                    {
                        image.Save(Path.Combine(pOutputDir, "File_" + (i + 1) + ".png"), ImageFormat.Png);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                return false;
            }
        }

        /// <summary>
        /// Runs one Ghostscript pass over the given arguments and returns true only when both init
        /// and exit return 0.
        /// </summary>
        private static bool RunGhostscript(List<string> pArgs)
        {
            // The new array holds IntPtr.Zero everywhere, so the finally block frees only the
            // strings actually allocated, even if allocation stops partway.
            IntPtr[] argv = new IntPtr[pArgs.Count];
            try
            {
                // Die Argumente werden als UTF-8 übergeben, damit auch Pfade mit Umlauten gehen
                for (int i = 0; i < pArgs.Count; i++)
                {
                    // Each argument gets a trailing "\0" because Ghostscript expects
                    // null-terminated C strings.
                    byte[] bytes = Encoding.UTF8.GetBytes(pArgs[i] + "\0");
                    argv[i] = Marshal.AllocHGlobal(bytes.Length);
                    Marshal.Copy(bytes, 0, argv[i], bytes.Length);
                }
                // The lock spans the whole life of the instance, from creation to deletion, so
                // concurrent callers wait instead of creating a second instance.
                lock (gsLock)
                {
                    IntPtr instance;
                    // A negative code means no instance was created; the outer finally still frees
                    // the argument memory.
                    if (NewInstance(out instance) < 0) return false;
                    try
                    {
                        SetArgEncoding(instance, GS_ARG_ENCODING_UTF8);
                        // The conversion itself runs during init. Exit is called regardless of
                        // that result.
                        int result = InitWithArgs(instance, argv.Length, argv);
                        int exit = Exit(instance);
                        return result == 0 && exit == 0;
                    }
                    finally
                    {
                        // The instance is deleted in finally, so it is released even when one of
                        // the calls throws.
                        DeleteInstance(instance);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors such as a missing native library surface here when the first gsapi call
                // is made, and are logged and returned as false.
                LoggerIG.FatalEx(typeof(PDFConvert), ex);
                return false;
            }
            finally
            {
                // Frees every unmanaged argument string on every path, whether the run succeeded,
                // failed or threw.
                foreach (IntPtr p in argv)
                {
                    if (p != IntPtr.Zero) Marshal.FreeHGlobal(p);
                }
            }
        }

        private static bool IsUnix
        {
            get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; }
        }

        /// <summary>
        /// Every wrapper checks the platform in the same order: Unix first, then the 64-bit library
        /// when pointers are 8 bytes, otherwise the 32-bit library.
        /// </summary>
        private static int NewInstance(out IntPtr pInstance)
        {
            if (IsUnix) return GsUnix.gsapi_new_instance(out pInstance, IntPtr.Zero);
            if (IntPtr.Size == 8) return GsWin64.gsapi_new_instance(out pInstance, IntPtr.Zero);
            return GsWin32.gsapi_new_instance(out pInstance, IntPtr.Zero);
        }

        private static int SetArgEncoding(IntPtr pInstance, int pEncoding)
        {
            if (IsUnix) return GsUnix.gsapi_set_arg_encoding(pInstance, pEncoding);
            if (IntPtr.Size == 8) return GsWin64.gsapi_set_arg_encoding(pInstance, pEncoding);
            return GsWin32.gsapi_set_arg_encoding(pInstance, pEncoding);
        }

        private static int InitWithArgs(IntPtr pInstance, int pArgc, IntPtr[] pArgv)
        {
            if (IsUnix) return GsUnix.gsapi_init_with_args(pInstance, pArgc, pArgv);
            if (IntPtr.Size == 8) return GsWin64.gsapi_init_with_args(pInstance, pArgc, pArgv);
            return GsWin32.gsapi_init_with_args(pInstance, pArgc, pArgv);
        }

        private static int Exit(IntPtr pInstance)
        {
            if (IsUnix) return GsUnix.gsapi_exit(pInstance);
            if (IntPtr.Size == 8) return GsWin64.gsapi_exit(pInstance);
            return GsWin32.gsapi_exit(pInstance);
        }

        /// <summary>
        /// Deletion has no return code, so only the matching library is chosen.
        /// </summary>
        private static void DeleteInstance(IntPtr pInstance)
        {
            if (IsUnix) GsUnix.gsapi_delete_instance(pInstance);
            else if (IntPtr.Size == 8) GsWin64.gsapi_delete_instance(pInstance);
            else GsWin32.gsapi_delete_instance(pInstance);
        }
        #endregion
    }
}
