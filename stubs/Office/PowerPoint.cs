// Stand-in for Microsoft PowerPoint (Microsoft.Office.Interop.PowerPoint): presentations are .pptx files
// read through DocumentFormat.OpenXml. SaveAs copies the file (.pptx) or writes the slide texts as a PDF;
// PrintOut writes that PDF to PrintToFile, else into the folder named by OFFICE_PRINT_FOLDER.
// PowerPoint is reachable as "PowerPoint.Application" and by its class id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSaveAsFileType { ppSaveAsPresentation = 1, ppSaveAsRTF = 6, ppSaveAsShow = 7, ppSaveAsDefault = 11, ppSaveAsHTML = 12, ppSaveAsGIF = 16, ppSaveAsJPG = 17, ppSaveAsPNG = 18, ppSaveAsBMP = 19, ppSaveAsTIF = 21, ppSaveAsOpenXMLPresentation = 24, ppSaveAsPDF = 32, ppSaveAsXPS = 33 }

    [ComVisible(true), ProgId("PowerPoint.Application"), Guid("91493441-5A91-11CF-8700-00AA0060263B")]
    public class Application
    {
        public Application() { Presentations = new Presentations(this); }
        public Presentations Presentations { get; private set; }
        public Presentation ActivePresentation { get { if (Presentations.PList.Count == 0) throw new COMException("No presentation is open."); return Presentations.PList.Last(); } }
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
        public void Activate() { }
        public void Quit() { foreach (Presentation p in Presentations.PList.ToArray()) p.Close(); }
    }

    public class Presentations : IEnumerable
    {
        private readonly Application app;
        internal readonly List<Presentation> PList = new List<Presentation>();
        internal Presentations(Application pApp) { app = pApp; }
        public int Count { get { return PList.Count; } }
        public Presentation this[object Index] { get { return Index is int ? PList[(int)Index - 1] : PList.First(p => p.Name == (string)Index); } }
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            Presentation p = new Presentation(app, Path.GetFullPath(FileName));
            PList.Add(p);
            return p;
        }
        /// <summary>Open as a late-bound (dynamic) caller names it, the tri-states as numbers (-1 true, 0 false).</summary>
        public Presentation Open(string FileName, int ReadOnly, int Untitled, int WithWindow) { return Open(FileName, (MsoTriState)ReadOnly, (MsoTriState)Untitled, (MsoTriState)WithWindow); }
    }

    public class Presentation
    {
        private readonly string file;
        private readonly List<List<string>> slides = new List<List<string>>();
        internal Presentation(Application pApp, string pFile)
        {
            Application = pApp;
            file = pFile;
            using (var doc = PresentationDocument.Open(pFile, false))
            {
                var part = doc.PresentationPart;
                foreach (var id in part.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>())
                {
                    var sp = (SlidePart)part.GetPartById(id.RelationshipId);
                    slides.Add(sp.Slide.Descendants<DocumentFormat.OpenXml.Drawing.Paragraph>().Select(x => string.Concat(x.Descendants<DocumentFormat.OpenXml.Drawing.Text>().Select(t => t.Text))).ToList());
                }
            }
            Slides = new Slides(slides.Count);
        }
        public Application Application { get; private set; }
        public string FullName { get { return file; } }
        public string Name { get { return Path.GetFileName(file); } }
        public Slides Slides { get; private set; }
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        /// <summary>PDF (and the image or XPS types) write the slide texts as a PDF; the others copy the presentation.</summary>
        public void SaveAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            if (FileFormat == PpSaveAsFileType.ppSaveAsPDF || FileFormat == PpSaveAsFileType.ppSaveAsXPS || Path.GetExtension(FileName).ToLowerInvariant() == ".pdf") OfficeFiles.WritePdf(FileName, slides);
            else if (!string.Equals(Path.GetFullPath(FileName), file, StringComparison.OrdinalIgnoreCase)) File.Copy(file, FileName, true);
        }
        /// <summary>SaveAs as a late-bound (dynamic) caller names it, the file type as a number.</summary>
        public void SaveAs(string FileName, int FileFormat) { SaveAs(FileName, (PpSaveAsFileType)FileFormat); }
        /// <summary>Prints slides From to To as a PDF file.</summary>
        public void PrintOut(int From = -1, int To = -1, string PrintToFile = "", int Copies = 0, MsoTriState Collate = MsoTriState.msoTriStateMixed)
        {
            int f = Math.Max(1, From), t = To < 1 ? slides.Count : Math.Min(To, slides.Count);
            OfficeFiles.WritePdf(string.IsNullOrEmpty(PrintToFile) ? OfficeFiles.PrintFile(Name) : PrintToFile, slides.Skip(f - 1).Take(Math.Max(0, t - f + 1)).ToList());
        }
        public void Close() { Application.Presentations.PList.Remove(this); }
    }

    public class Slides { internal Slides(int pCount) { Count = pCount; } public int Count { get; private set; } }
    public class PrintOptions { public string ActivePrinter { get; set; } = "PDF"; }
}
