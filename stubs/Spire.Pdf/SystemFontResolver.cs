// Part of the replacements for Spire.Pdf and Microsoft.Reporting.WinForms (linked into both): a PDFsharp font
// resolver that hands PDFsharp the TrueType files installed on this machine (Windows' Fonts folder or
// /usr/share/fonts), falling back to DejaVu Sans or Arial where the asked family is not installed; and the
// output settings of a PDFsharp document (under Mono, PDFsharp's deflate checksums come out wrong, so streams
// are written uncompressed there).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace PdfSharpSupport
{
    internal sealed class SystemFontResolver : IFontResolver
    {
        private static readonly object sync = new object();
        private readonly Dictionary<string, string> files;

        private SystemFontResolver()
        {
            files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string windows = Path.Combine(Environment.GetEnvironmentVariable("WINDIR") ?? "C:\\Windows", "Fonts");
            foreach (string dir in new[] { windows, "/usr/share/fonts", "/usr/local/share/fonts" })
            {
                if (!Directory.Exists(dir)) continue;
                foreach (string file in Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories))
                {
                    string key = Path.GetFileNameWithoutExtension(file);
                    if (!files.ContainsKey(key)) files[key] = file;
                }
            }
        }

        /// <summary>Installs the resolver once, unless the program has set one of its own.</summary>
        public static void Install()
        {
            lock (sync)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new SystemFontResolver();
                }
            }
        }

        public FontResolverInfo ResolveTypeface(string pFamilyName, bool pBold, bool pItalic)
        {
            string family = pFamilyName.Replace(" ", string.Empty).ToLowerInvariant();
            string style = (pBold ? "b" : string.Empty) + (pItalic ? "i" : string.Empty);
            string dejaVuStyle = pBold && pItalic ? "-BoldOblique" : pBold ? "-Bold" : pItalic ? "-Oblique" : string.Empty;
            string dejaVu = family.Contains("courier") || family.Contains("mono") || family.Contains("consol") ? "DejaVuSansMono"
                : family.Contains("times") || family.Contains("serif") || family.Contains("georgia") ? "DejaVuSerif" : "DejaVuSans";
            if (dejaVu == "DejaVuSerif" && pItalic) dejaVuStyle = dejaVuStyle.Replace("Oblique", "Italic");
            string[] candidates =
            {
                family + (style == "b" ? "bd" : style), family + style, family + dejaVuStyle, family,
                dejaVu + dejaVuStyle, dejaVu, "arial" + (style == "b" ? "bd" : style), "arial", "LiberationSans-Regular"
            };
            foreach (string candidate in candidates)
            {
                if (files.ContainsKey(candidate))
                {
                    return new FontResolverInfo(candidate);
                }
            }
            string any = files.Keys.FirstOrDefault();
            if (any == null)
            {
                throw new InvalidOperationException("No TrueType font is installed on this machine.");
            }
            return new FontResolverInfo(any);
        }

        public byte[] GetFont(string pFaceName)
        {
            return File.ReadAllBytes(files[pFaceName]);
        }
    }

    internal static class PdfOutput
    {
        public static void Prepare(PdfSharp.Pdf.PdfDocument pDocument)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                pDocument.Options.NoCompression = true;
                pDocument.Options.CompressContentStreams = false;
            }
        }
    }
}
