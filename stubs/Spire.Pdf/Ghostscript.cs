// Part of the replacement for Spire.Pdf: turns PDF pages into images by calling Ghostscript (gs, or gswin64c/gswin32c
// on Windows) as a process. Hands on to Ghostscript; PDFsharp itself does not render pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Spire.Pdf
{
    internal static class Ghostscript
    {
        /// <summary>Renders pages pFirst..pLast (1-based) of a PDF file to PNG files in a new temp folder, in page order.</summary>
        public static List<string> RenderPages(string pPdfPath, int pFirst, int pLast, int pDpiX, int pDpiY)
        {
            string outDir = Path.Combine(Path.GetTempPath(), "pdfpages_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(outDir);
            string arguments = string.Format(CultureInfo.InvariantCulture,
                "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=png16m -dTextAlphaBits=4 -dGraphicsAlphaBits=4 -r{0}x{1} -dFirstPage={2} -dLastPage={3} \"-sOutputFile={4}\" \"{5}\"",
                pDpiX, pDpiY, pFirst, pLast, Path.Combine(outDir, "page%04d.png"), pPdfPath);
            Run(arguments);
            return Directory.GetFiles(outDir, "page*.png").OrderBy(f => f, StringComparer.Ordinal).ToList();
        }

        /// <summary>Loads a page file into memory, so that the file can be deleted afterwards.</summary>
        public static Image LoadImage(string pFile)
        {
            using (Image image = Image.FromFile(pFile))
            {
                return new Bitmap(image);
            }
        }

        private static void Run(string pArguments)
        {
            string[] programs = Environment.OSVersion.Platform == PlatformID.Win32NT
                ? new[] { "gswin64c.exe", "gswin32c.exe", "gs" } : new[] { "gs" };
            foreach (string program in programs)
            {
                ProcessStartInfo info = new ProcessStartInfo(program, pArguments)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true
                };
                Process process;
                try
                {
                    process = Process.Start(info);
                }
                catch (Win32Exception)
                {
                    continue;   // this name is not installed, try the next
                }
                using (process)
                {
                    process.StandardOutput.ReadToEndAsync();
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        throw new InvalidOperationException("Ghostscript failed (" + process.ExitCode + "): " + error);
                    }
                    return;
                }
            }
            throw new InvalidOperationException("Ghostscript is not installed (gs not found): PDF pages cannot be rendered to images.");
        }
    }
}
