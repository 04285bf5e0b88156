// Replacement for OpenXmlPowerTools: an Open XML package built in a MemoryStream.
// Hands on to DocumentFormat.OpenXml (SpreadsheetDocument.Create/Open over the stream).
using System;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace OpenXmlPowerTools
{
    public class OpenXmlMemoryStreamDocument : IDisposable
    {
        private readonly MemoryStream stream;

        private OpenXmlMemoryStreamDocument(MemoryStream pStream)
        {
            stream = pStream;
        }

        /// <summary>A new workbook with a workbook part and an empty sheet list.</summary>
        public static OpenXmlMemoryStreamDocument CreateSpreadsheetDocument()
        {
            MemoryStream stream = new MemoryStream();
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = doc.AddWorkbookPart();
                workbookPart.Workbook = new Workbook(new Sheets());
                workbookPart.Workbook.Save();
            }
            return new OpenXmlMemoryStreamDocument(stream);
        }

        /// <summary>Opens the package for editing; disposing the returned document writes it back into the stream.</summary>
        public SpreadsheetDocument GetSpreadsheetDocument()
        {
            stream.Position = 0;
            return SpreadsheetDocument.Open(stream, true);
        }

        public SmlDocument GetModifiedSmlDocument()
        {
            return new SmlDocument("Workbook.xlsx", stream.ToArray());
        }

        public void Dispose()
        {
            stream.Dispose();
        }
    }
}
