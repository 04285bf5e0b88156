// Part of the Microsoft Office stand-in: the files Office writes and reads for the stand-ins
// (PDF output of SaveAs and PrintOut, CSV data sources of a mail merge).
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop
{
    internal static class OfficeFiles
    {
        /// <summary>A file in the print folder (environment variable OFFICE_PRINT_FOLDER, else &lt;temp&gt;/OfficePrint).</summary>
        internal static string PrintFile(string pDocName)
        {
            string dir = Environment.GetEnvironmentVariable("OFFICE_PRINT_FOLDER");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "OfficePrint");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, Path.GetFileNameWithoutExtension(pDocName) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf");
        }

        /// <summary>Hands a PDF to the print queue pPrinter (CUPS lp).</summary>
        internal static void PrintPdf(string pFile, string pPrinter)
        {
            using (Process lp = Process.Start(new ProcessStartInfo("lp", "-d \"" + pPrinter + "\" \"" + pFile + "\"") { UseShellExecute = false }))
                lp.WaitForExit();
        }

        /// <summary>Writes the lines as an A4 PDF in Helvetica, one list a page (long pages run on).</summary>
        internal static void WritePdf(string pFile, List<List<string>> pPages)
        {
            var pages = new List<List<string>>();
            foreach (var p in pPages.DefaultIfEmpty(new List<string>()))
            {
                var lines = p.SelectMany(l => Wrap(l ?? "", 95)).ToList();
                do { pages.Add(lines.Take(60).ToList()); lines = lines.Skip(60).ToList(); } while (lines.Count > 0);
            }
            var objs = new List<string>();
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objs.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (var p in pages)
            {
                var sb = new StringBuilder("BT /F1 10 Tf 56 790 Td 12 TL\n");
                foreach (string l in p) sb.Append("(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
                sb.Append("ET");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count + 2) + " 0 R >>");
                objs.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(sb.ToString()) + " >>\nstream\n" + sb + "\nendstream");
            }
            var enc = Encoding.GetEncoding(1252);
            using (var fs = new FileStream(pFile, FileMode.Create))
            {
                var offsets = new List<long>();
                Action<string> w = t => { byte[] b = enc.GetBytes(t); fs.Write(b, 0, b.Length); };
                w("%PDF-1.4\n");
                for (int i = 0; i < objs.Count; i++) { offsets.Add(fs.Position); w((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
                long xref = fs.Position;
                w("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
                w("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
        private static IEnumerable<string> Wrap(string pLine, int pWidth)
        {
            if (pLine.Length == 0) { yield return ""; yield break; }
            for (int i = 0; i < pLine.Length; i += pWidth) yield return pLine.Substring(i, Math.Min(pWidth, pLine.Length - i));
        }

        /// <summary>Reads a CSV file (separator ";", "," or tab as the header line shows; quotes allowed); row 0 is the header.</summary>
        internal static List<List<string>> ReadCsv(string pFile)
        {
            string[] lines = File.ReadAllLines(pFile, Encoding.UTF8);
            if (lines.Length == 0) return new List<List<string>> { new List<string>() };
            char sep = lines[0].Contains(';') ? ';' : lines[0].Contains('\t') ? '\t' : ',';
            var rows = new List<List<string>>();
            foreach (string line in lines.Where(l => l.Length > 0))
            {
                var row = new List<string>();
                var cur = new StringBuilder();
                bool q = false;
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (c == '"') { if (q && i + 1 < line.Length && line[i + 1] == '"') { cur.Append('"'); i++; } else q = !q; }
                    else if (c == sep && !q) { row.Add(cur.ToString()); cur.Clear(); }
                    else cur.Append(c);
                }
                row.Add(cur.ToString());
                rows.Add(row);
            }
            return rows;
        }
    }
}
